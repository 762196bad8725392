/*
 * Adds a nullable string column NUMOFPAGESDICTIONARYASJSON to the EWIDENCJEUD557_MODULECFG table
 * on Up and drops it on Down, for TemplatesContext. BuildTargetModel records the model after this
 * step. SettingsContainer now has NumOfPagesDictionaryAsJSON alongside ColumnsDictionaryAsJSON and
 * WindowsDictionaryAsJSON, but not yet RecentSaveDirectory, which RecentSaveDirSettings adds. EF
 * Core applies the two migrations in ID order, so this Up runs first on the way forward and this
 * Down runs last on the way back.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

namespace EwidencjeNET.Migrations
{
    /// <summary>
    /// The DbContext attribute limits this migration to TemplatesContext, and the Migration
    /// attribute gives the ID that EF sorts as a string. This ID sorts before RecentSaveDirSettings
    /// because the two share a prefix and its later digits are smaller.
    /// </summary>
    [Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(Ewidencje.Database.TemplatesContext))]
    [Microsoft.EntityFrameworkCore.Migrations.Migration("20200116151551_ReportNumOfPagesSettings")]
    public class ReportNumOfPagesSettings : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        /// <summary>
        /// Making the column nullable lets it be added to a populated table. Rows that already
        /// exist get NULL, so code that reads NumOfPagesDictionaryAsJSON has to handle a missing
        /// dictionary.
        /// </summary>
        protected override void Up(Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
            // The column is an unbounded nvarchar on SQL Server. Because it is a plain string
            // column, the database does not check that what is stored is valid JSON.
            migrationBuilder.AddColumn<string>(
                name: "NUMOFPAGESDICTIONARYASJSON",
                table: "EWIDENCJEUD557_MODULECFG",
                nullable: true);
        }

        /// <summary>
        /// Dropping the column deletes every stored page-count dictionary. When rolling back from a
        /// later point, EF reverts migrations in reverse ID order, so RecentSaveDirSettings's Down
        /// runs before this one.
        /// </summary>
        protected override void Down(Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "NUMOFPAGESDICTIONARYASJSON",
                table: "EWIDENCJEUD557_MODULECFG");
        }

        /// <summary>
        /// This model description is never executed against the database. It captures the state
        /// after Up so that EF can compute the difference when the next migration is added or
        /// applied.
        /// </summary>
        protected override void BuildTargetModel(Microsoft.EntityFrameworkCore.ModelBuilder modelBuilder)
        {
            // These annotations set the identifier length limit to SQL Server's 128 characters and
            // make identity the default generation strategy for integer keys.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.6-servicing-10079")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

            // ChangeLog is unchanged by this migration. Its only non-nullable column besides the
            // key is the DateTime DataModyfikacji.
            modelBuilder.Entity("Ewidencje.Models.ChangeLog", b =>
                {
                    // Identity generation means inserts must not supply ID. The database fills it
                    // in and EF reads it back after saving.
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("DataModyfikacji");

                    b.Property<string>("EntityName");

                    b.Property<string>("NazwaUzytkownika");

                    b.Property<string>("NewValue");

                    b.Property<string>("OldValue");

                    b.Property<string>("PrimaryKeyValue");

                    b.Property<string>("PropertyDisplayName");

                    b.Property<string>("PropertyName");

                    b.HasKey("ID");

                    b.ToTable("EWIDENCJEUD557_ChangeLog");
                });

            // At this point SettingsContainer holds four nullable string columns besides the key.
            // No index or uniqueness is configured on UserName, so the model does not stop two
            // rows from sharing a user name.
            modelBuilder.Entity("EwidencjeNET.Models.Settings.SettingsContainer", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("ColumnsDictionaryAsJSON");

                    // This is the property backed by the column Up adds. Its name and its
                    // neighbours suggest a dictionary serialised to text, but the model only sees
                    // an unbounded string.
                    b.Property<string>("NumOfPagesDictionaryAsJSON");

                    b.Property<string>("UserName");

                    b.Property<string>("WindowsDictionaryAsJSON");

                    b.HasKey("ID");

                    b.ToTable("EWIDENCJEUD557_ModuleCfg");
                });

            // RegisterTemplate1 stores nearly every field, including quantities and dates, as a
            // nullable string. Only DataModyfikacji, IDEwidencji and IDWpisu are value types and
            // therefore NOT NULL.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate1", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Butany");

                    b.Property<string>("DaneIdentDostawcy");

                    b.Property<string>("DaneIdentOdbiorcy");

                    b.Property<string>("DaneIdentZglaszajacego");

                    b.Property<string>("DaneZADT");

                    b.Property<DateTime>("DataModyfikacji");

                    b.Property<string>("DataProd");

                    b.Property<string>("DataPrzyjeciaWydania");

                    b.Property<string>("DataZlozeniaDokumentacji");

                    b.Property<string>("EtylenPropylenButylenButadien");

                    b.Property<int>("IDEwidencji");

                    b.Property<int>("IDWpisu");

                    b.Property<string>("IloscProdukcjiKg");

                    b.Property<string>("LPGRozchod");

                    b.Property<string>("MiejsceWyrobow");

                    b.Property<string>("NazwaUzytkownika");

                    b.Property<string>("NazwaWyrobu");

                    b.Property<string>("NrSAD");

                    b.Property<string>("PozostalePropanButan");

                    b.Property<string>("Propan");

                    b.Property<string>("Przyjeto");

                    b.Property<string>("RozchodNaCeleGrzewcze");

                    b.Property<string>("RozchodWButlach");

                    b.Property<string>("RozchodZZawieszonaAkcyza");

                    b.Property<string>("Ubytki");

                    b.Property<string>("UbytkiNorm");

                    b.Property<string>("UbytkiPonad");

                    // A maximum length of 5 is the only size limit in the register templates.
                    // Saving a longer Uniewazniony value fails at SQL Server.
                    b.Property<string>("Uniewazniony")
                        .HasMaxLength(5);

                    b.Property<string>("Uwagi");

                    b.Property<string>("WartoscOplaty");

                    b.Property<string>("WartoscPodatku");

                    b.Property<string>("WartoscPodatkuPoborZawieszony");

                    b.Property<string>("WartoscZabezpieczen");

                    b.HasKey("ID");

                    b.ToTable("EWIDENCJEUD557_WZ1");
                });

            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate2", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("DataDostawy");

                    b.Property<DateTime>("DataModyfikacji");

                    b.Property<string>("DataWystawieniaDokDostawy");

                    b.Property<string>("DataZużycia");

                    b.Property<string>("DostawaIlosc");

                    b.Property<string>("DostawaIloscNarastajaco");

                    b.Property<string>("Dostawca");

                    b.Property<int>("IDEwidencji");

                    b.Property<int>("IDWpisu");

                    b.Property<string>("IloscZuzyta");

                    b.Property<string>("IloscZuzytaNarastajaco");

                    b.Property<string>("NazwaUzytkownika");

                    b.Property<string>("NrDokDostawy");

                    b.Property<string>("NrIdentOpakowania");

                    b.Property<string>("NrIndeksu");

                    b.Property<string>("Stan");

                    b.Property<string>("Uniewazniony")
                        .HasMaxLength(5);

                    b.Property<string>("Uwagi");

                    b.HasKey("ID");

                    b.ToTable("EWIDENCJEUD557_WZ2");
                });

            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate3", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("DaneIdentImporetera");

                    b.Property<string>("DaneIdentMiejscaImportu");

                    b.Property<string>("DaneIdentPodmiotu");

                    b.Property<DateTime>("DataModyfikacji");

                    b.Property<string>("DataWyprowadzeniaWyrobow");

                    b.Property<int>("IDEwidencji");

                    b.Property<int>("IDWpisu");

                    b.Property<string>("IloscWyrobowAkcyzowych");

                    b.Property<string>("InfoOZnakowaniu");

                    b.Property<string>("KodCN");

                    b.Property<string>("KwotaPodatku");

                    b.Property<string>("NazwaUzytkownika");

                    b.Property<string>("NazwaWyrobow");

                    b.Property<string>("NumerIDaneZgloszenia");

                    b.Property<string>("NumerRefEAD");

                    b.Property<string>("Uniewazniony")
                        .HasMaxLength(5);

                    b.HasKey("ID");

                    b.ToTable("EWIDENCJEUD557_WZ3");
                });

            // UserRegister's Template and EwidencjaAktywna are ints with no relationship
            // configured, so the database enforces no link between them and any other table.
            modelBuilder.Entity("EwidencjeNET.Models.UserRegister", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                    // DictionaryAsXml is an unbounded nullable string. Nothing at the column level
                    // checks that its content is well-formed XML.
                    b.Property<string>("DictionaryAsXml");

                    b.Property<int>("EwidencjaAktywna");

                    b.Property<string>("NameFromUser");

                    b.Property<int>("Template");

                    b.HasKey("ID");

                    b.ToTable("EWIDENCJEUD557_UserReg");
                });
        }
    }
}
