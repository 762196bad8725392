/*
 * Creates one SQL Server table for per-user settings held as JSON text, and records the full
 * entity model the context has once that table exists. Entity Framework Core calls Up when
 * applying the migration and Down when reverting it. BuildTargetModel is never run against the
 * database; it gives the tooling the model snapshot it compares against when producing or checking
 * later migrations. Up and Down must stay exact opposites, and the snapshot must keep matching the
 * schema that exists after Up.
 */
using System;
using Ewidencje.Database;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace EwidencjeNET.Migrations
{
    /// <summary>
    /// Binds this migration to TemplatesContext, so the migrations tooling lists and applies it
    /// only for that context.
    /// </summary>
    [DbContext(typeof(TemplatesContext))]
    [Migration("20200116124249_WindowsAndCOlumnsSettings")]
    public class WindowsAndCOlumnsSettings : Migration
    {
        /// <summary>
        /// Adds the settings table; no other part of the schema changes in this step.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Column names come from the name: arguments. The anonymous-type member names are only
            // the keys the builder uses to refer to those columns, as the primary key lambda below
            // does with ID.
            migrationBuilder.CreateTable(
                name: "EWIDENCJEUD557_MODULECFG",
                columns: table => new
                {
                    ID = table.Column<int>()
                        .Annotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn),
                    UserName = table.Column<string>(name: "USERNAME", nullable: true),
                    WindowsDictionaryAsJSON = table.Column<string>(name: "WINDOWSDICTIONARYASJSON", nullable: true),
                    ColumnsDictionaryAsJSON = table.Column<string>(name: "COLUMNSDICTIONARYASJSON", nullable: true)
                },
                constraints: table =>
                {
                    // Names the key constraint explicitly and places it on the identity column, so
                    // the database assigns each row's ID and rejects duplicates.
                    table.PrimaryKey("PK_EWIDENCJEUD557_MODULECFG", x => x.ID);
                });
        }

        /// <summary>
        /// Drops the whole table, so every stored settings row is lost when this migration is
        /// reverted; nothing copies the data elsewhere first.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "EWIDENCJEUD557_MODULECFG");
        }

        /// <summary>
        /// Describes every entity of the context as it stands after this migration, not only the
        /// new settings entity. Entities are referred to by type-name strings, so renaming or
        /// moving a model class appears as a change in the next diff.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // The limit of 128 matches SQL Server's identifier length, and the tooling shortens
            // the names it generates for keys and indexes to fit within it. The identity strategy
            // set here is the model-wide default for integer keys.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.6-servicing-10079")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

            // Audit entries: each row stores one property's old and new values as text. The entity
            // name and primary key value are also kept as strings, and the model declares no
            // relationship from this entity to the audited rows.
            modelBuilder.Entity("Ewidencje.Models.ChangeLog", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                    // A non-nullable DateTime maps to a required column, while every string
                    // property in this snapshot maps to a nullable one.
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

            // Snapshot of the entity behind the table that Up creates. Its three string properties
            // hold the user name and two JSON texts, and none of them has a length limit.
            modelBuilder.Entity("EwidencjeNET.Models.Settings.SettingsContainer", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("ColumnsDictionaryAsJSON");

                    b.Property<string>("UserName");

                    b.Property<string>("WindowsDictionaryAsJSON");

                    b.HasKey("ID");

                    b.ToTable("EWIDENCJEUD557_ModuleCfg");
                });

            // Register rows in which almost every value, including dates and quantities, is stored
            // as a string, so the database performs no type or range checks on them.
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

                    // IDEwidencji and IDWpisu are plain required integers. The snapshot declares
                    // no relationship for them, so the database does not check that they refer to
                    // existing rows.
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

                    // A maximum length of 5 becomes a bounded string column on SQL Server, so
                    // writes longer than five characters fail at the database instead of being cut
                    // short.
                    b.Property<string>("Uniewazniony")
                        .HasMaxLength(5);

                    b.Property<string>("Uwagi");

                    b.Property<string>("WartoscOplaty");

                    b.Property<string>("WartoscPodatku");

                    b.Property<string>("WartoscPodatkuPoborZawieszony");

                    b.Property<string>("WartoscZabezpieczen");

                    b.HasKey("ID");

                    // Each register template maps to its own table, so the three template entities
                    // share no storage even where their property names repeat.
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

            // Holds a register with a user-given name, an integer Template value, an integer
            // EwidencjaAktywna and an XML text column. The model places no constraint on either
            // integer beyond its being required.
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
#pragma warning restore 612, 618
        }
    }
}
