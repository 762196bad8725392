/*
 * Adds a nullable string column RECENTSAVEDIRECTORY to the EWIDENCJEUD557_MODULECFG table and
 * removes it again on rollback, as one step in the migration chain of TemplatesContext. EF Core
 * runs Up when the database is moved forward past this migration's ID and Down when it is rolled
 * back below it. BuildTargetModel does not touch the database. It describes the full entity model
 * as it stands after Up, and EF uses that description as the starting point when it works out the
 * next schema change. Unlike the model in ReportNumOfPagesSettings, this one includes
 * RecentSaveDirectory on SettingsContainer.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

namespace EwidencjeNET.Migrations
{
    /// <summary>
    /// The DbContext attribute binds this migration to TemplatesContext, so it is only found when
    /// migrating that context. The Migration attribute supplies the ID, which EF compares as a
    /// string to order migrations. The ID shares its prefix with ReportNumOfPagesSettings and its
    /// later digits are larger, so that migration is always applied before this one.
    /// </summary>
    [Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(Ewidencje.Database.TemplatesContext))]
    [Microsoft.EntityFrameworkCore.Migrations.Migration("20200116154743_RecentSaveDirSettings")]
    public class RecentSaveDirSettings : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        /// <summary>
        /// The column is nullable so the ALTER succeeds on a table that already holds rows:
        /// existing settings rows get NULL and no default value is needed. Code reading
        /// RecentSaveDirectory must therefore accept null for any row written before this step.
        /// </summary>
        protected override void Up(Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
            // A string column with no maximum length maps to nvarchar(max) on SQL Server, so a
            // path of any length fits.
            migrationBuilder.AddColumn<string>(
                name: "RECENTSAVEDIRECTORY",
                table: "EWIDENCJEUD557_MODULECFG",
                nullable: true);
        }

        /// <summary>
        /// Down reverses Up by dropping the same column, which discards any stored directory paths.
        /// After a rollback and a reapply, every row has NULL again.
        /// </summary>
        protected override void Down(Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "RECENTSAVEDIRECTORY",
                table: "EWIDENCJEUD557_MODULECFG");
        }

        /// <summary>
        /// Entities are registered by name string rather than by CLR type, so this description
        /// stays fixed even if the model classes are later renamed or changed. Within each entity,
        /// ID comes first and the other properties follow in alphabetical order.
        /// </summary>
        protected override void BuildTargetModel(Microsoft.EntityFrameworkCore.ModelBuilder modelBuilder)
        {
            // These model-level annotations record the tooling version, SQL Server's 128-character
            // identifier limit, and identity columns as the default way integer keys are
            // generated.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.6-servicing-10079")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

            // Apart from the identity key and the non-nullable DateTime DataModyfikacji, every
            // ChangeLog column is an unbounded nullable string.
            modelBuilder.Entity("Ewidencje.Models.ChangeLog", b =>
                {
                    // ValueGeneratedOnAdd together with IdentityColumn means the database assigns
                    // ID on insert. A new entity should be added with ID left at 0, and the
                    // assigned value can be read back after saving.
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

            // SettingsContainer maps to the same table that Up alters. All of its columns except
            // the key are nullable strings.
            modelBuilder.Entity("EwidencjeNET.Models.Settings.SettingsContainer", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("ColumnsDictionaryAsJSON");

                    b.Property<string>("NumOfPagesDictionaryAsJSON");

                    // This is the property backed by the column Up adds; it is absent from the
                    // previous migration's model.
                    b.Property<string>("RecentSaveDirectory");

                    b.Property<string>("UserName");

                    b.Property<string>("WindowsDictionaryAsJSON");

                    b.HasKey("ID");

                    b.ToTable("EWIDENCJEUD557_ModuleCfg");
                });

            // In RegisterTemplate1 most values are nullable strings, including date-like ones such
            // as DataProd. DataModyfikacji, IDEwidencji and IDWpisu are value types, so their
            // columns are NOT NULL and an unset value is stored as the type's default rather than
            // NULL.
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

                    // Uniewazniony is the only column in the three register templates with a
                    // length limit, 5 characters. SQL Server rejects a longer value when changes
                    // are saved.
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

            // Template and EwidencjaAktywna are plain ints with no foreign key or relationship
            // configured. Nothing in this model links a UserRegister row to rows in the
            // EWIDENCJEUD557_WZ tables.
            modelBuilder.Entity("EwidencjeNET.Models.UserRegister", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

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
