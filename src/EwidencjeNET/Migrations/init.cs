/*
 * Creates and removes the schema for four tables and records the entity model that this schema
 * belongs to. Up builds a change-log table, a user register table and two register tables, and
 * Down drops the same four, so applying and then reverting the migration leaves none of them
 * behind. BuildTargetModel does not touch the database; Entity Framework Core reads it as the
 * starting point when it compares the model for a later migration. No table declares a foreign
 * key, so the tables do not depend on each other and the order in which they are created or
 * dropped does not matter.
 */
using System;
using Ewidencje.Database;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace EwidencjeNET.Migrations
{
    /// <summary>
    /// The DbContext attribute binds this migration to TemplatesContext, so only that context's
    /// migration commands pick it up; the Migration attribute supplies the id that orders it among
    /// migrations and that is written to the history table once it has been applied.
    /// </summary>
    [DbContext(typeof(TemplatesContext))]
    [Migration("20191219125105_init")]
    public class init : Migration
    {
        /// <summary>
        /// Each CreateTable gives the table a non-null int ID, marked with the SQL Server identity
        /// strategy and used as primary key, so the database assigns the key on insert and callers
        /// leave it unset.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every descriptive column here is nullable text, and the primary key value is stored
            // as a string, so one table can hold rows about entities whose keys have any type; for
            // example, an int key 42 is stored as "42". Only ID and the modification time are
            // required.
            migrationBuilder.CreateTable(
                name: "EWIDENCJEUD557_CHANGELOG",
                columns: table => new
                {
                    ID = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn),
                    DATAMODYFIKACJI = table.Column<DateTime>(nullable: false),
                    NAZWAUZYTKOWNIKA = table.Column<string>(nullable: true),
                    ENTITYNAME = table.Column<string>(nullable: true),
                    PROPERTYNAME = table.Column<string>(nullable: true),
                    PROPERTYDISPLAYNAME = table.Column<string>(nullable: true),
                    PRIMARYKEYVALUE = table.Column<string>(nullable: true),
                    OLDVALUE = table.Column<string>(nullable: true),
                    NEWVALUE = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    // The primary key constraint is named explicitly, so a later migration that
                    // drops or renames it has to use this exact name.
                    table.PrimaryKey("PK_EWIDENCJEUD557_CHANGELOG", x => x.ID);
                });

            // NAMEFROMUSER and DICTIONARYASXML are nullable text while TEMPLATE is a required int,
            // so an insert that never sets the template stores 0, the int default, rather than
            // NULL.
            migrationBuilder.CreateTable(
                name: "EWIDENCJEUD557_USERREG",
                columns: table => new
                {
                    ID = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn),
                    NAMEFROMUSER = table.Column<string>(nullable: true),
                    TEMPLATE = table.Column<int>(nullable: false),
                    DICTIONARYASXML = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EWIDENCJEUD557_USERREG", x => x.ID);
                });

            // WZ1 and WZ2 share the five columns after ID: a required modification time, a user
            // name, two required int identifiers and the five-character UNIEWAZNIONY column.
            // Almost every other value, including dates and quantities, is nullable text, so the
            // database checks neither format nor range, and sorting by such a column compares
            // text, which puts "10" before "9".
            migrationBuilder.CreateTable(
                name: "EWIDENCJEUD557_WZ1",
                columns: table => new
                {
                    ID = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn),
                    DATAMODYFIKACJI = table.Column<DateTime>(nullable: false),
                    NAZWAUZYTKOWNIKA = table.Column<string>(nullable: true),
                    IDWPISU = table.Column<int>(nullable: false),
                    UNIEWAZNIONY = table.Column<string>(maxLength: 5, nullable: true),
                    IDEWIDENCJI = table.Column<int>(nullable: false),
                    NAZWAWYROBU = table.Column<string>(nullable: true),
                    DATAPRZYJECIAWYDANIA = table.Column<string>(nullable: true),
                    PRZYJETO = table.Column<string>(nullable: true),
                    ROZCHODWBUTLACH = table.Column<string>(nullable: true),
                    ROZCHODNACELEGRZEWCZE = table.Column<string>(nullable: true),
                    LPGROZCHOD = table.Column<string>(nullable: true),
                    ROZCHODZZAWIESZONAAKCYZA = table.Column<string>(nullable: true),
                    UBYTKINORM = table.Column<string>(nullable: true),
                    UBYTKIPONAD = table.Column<string>(nullable: true),
                    UBYTKI = table.Column<string>(nullable: true),
                    PROPAN = table.Column<string>(nullable: true),
                    BUTANY = table.Column<string>(nullable: true),
                    ETYLENPROPYLENBUTYLENBUTADIEN = table.Column<string>(nullable: true),
                    POZOSTALEPROPANBUTAN = table.Column<string>(nullable: true),
                    DANEIDENTDOSTAWCY = table.Column<string>(nullable: true),
                    DANEIDENTZGLASZAJACEGO = table.Column<string>(nullable: true),
                    DATAPROD = table.Column<string>(nullable: true),
                    ILOSCPRODUKCJIKG = table.Column<string>(nullable: true),
                    MIEJSCEWYROBOW = table.Column<string>(nullable: true),
                    DANEZADT = table.Column<string>(nullable: true),
                    WARTOSCPODATKUPOBORZAWIESZONY = table.Column<string>(nullable: true),
                    WARTOSCPODATKU = table.Column<string>(nullable: true),
                    WARTOSCOPLATY = table.Column<string>(nullable: true),
                    WARTOSCZABEZPIECZEN = table.Column<string>(nullable: true),
                    DATAZLOZENIADOKUMENTACJI = table.Column<string>(nullable: true),
                    DANEIDENTODBIORCY = table.Column<string>(nullable: true),
                    NRSAD = table.Column<string>(nullable: true),
                    UWAGI = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EWIDENCJEUD557_WZ1", x => x.ID);
                });

            // The NARASTAJACO columns are plain stored text with no computed-column definition, so
            // the database derives nothing from other rows and their values come only from
            // whatever writes the row. DATAZUŻYCIA has a non-ASCII letter in its name, so SQL that
            // names it must be sent in a character set that keeps that letter.
            migrationBuilder.CreateTable(
                name: "EWIDENCJEUD557_WZ2",
                columns: table => new
                {
                    ID = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn),
                    DATAMODYFIKACJI = table.Column<DateTime>(nullable: false),
                    NAZWAUZYTKOWNIKA = table.Column<string>(nullable: true),
                    IDWPISU = table.Column<int>(nullable: false),
                    UNIEWAZNIONY = table.Column<string>(maxLength: 5, nullable: true),
                    IDEWIDENCJI = table.Column<int>(nullable: false),
                    NRINDEKSU = table.Column<string>(nullable: true),
                    DATADOSTAWY = table.Column<string>(nullable: true),
                    NRDOKDOSTAWY = table.Column<string>(nullable: true),
                    DATAWYSTAWIENIADOKDOSTAWY = table.Column<string>(nullable: true),
                    DOSTAWCA = table.Column<string>(nullable: true),
                    DOSTAWAILOSC = table.Column<string>(nullable: true),
                    DOSTAWAILOSCNARASTAJACO = table.Column<string>(nullable: true),
                    NRIDENTOPAKOWANIA = table.Column<string>(nullable: true),
                    DATAZUŻYCIA = table.Column<string>(nullable: true),
                    ILOSCZUZYTA = table.Column<string>(nullable: true),
                    ILOSCZUZYTANARASTAJACO = table.Column<string>(nullable: true),
                    STAN = table.Column<string>(nullable: true),
                    UWAGI = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EWIDENCJEUD557_WZ2", x => x.ID);
                });
        }

        /// <summary>
        /// Down reverses Up by dropping the four tables it created, which discards every row in
        /// them; because no foreign keys link the tables, the drops can run in any order.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "EWIDENCJEUD557_CHANGELOG");

            migrationBuilder.DropTable(
                name: "EWIDENCJEUD557_USERREG");

            migrationBuilder.DropTable(
                name: "EWIDENCJEUD557_WZ1");

            migrationBuilder.DropTable(
                name: "EWIDENCJEUD557_WZ2");
        }

        /// <summary>
        /// The model described here is what EF Core compares against when it generates the next
        /// migration, not the live database, so changing it affects what later generated migrations
        /// contain but alters no existing table.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("Fb:ValueGenerationStrategy", FirebirdSql.EntityFrameworkCore.Firebird.Metadata.FbValueGenerationStrategy.IdentityColumn)
                .HasAnnotation("ProductVersion", "2.2.6-servicing-10079")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

            // Entities are registered by type name strings rather than by CLR types, so the
            // snapshot does not reference the model classes themselves.
            modelBuilder.Entity("Ewidencje.Models.ChangeLog", b =>
                {
                    // ValueGeneratedOnAdd together with the identity annotation matches the
                    // identity column created in Up, so EF Core leaves ID out of INSERT statements
                    // and reads back the value the database generated.
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                    // DataModyfikacji is a non-nullable DateTime, matching the required
                    // DATAMODYFIKACJI column, so an entity saved without setting it sends the
                    // DateTime default value rather than NULL.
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

            modelBuilder.Entity("Ewidencje.Models.RegisterTemplate1", b =>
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

                    // IDEwidencji and IDWpisu are plain required ints with no key or relationship
                    // configured, so the model enforces no link between these values and any other
                    // table.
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

                    // HasMaxLength(5) mirrors maxLength 5 in Up; EF Core does not check the length
                    // when saving, so a longer string reaches the database, which rejects it.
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

            modelBuilder.Entity("Ewidencje.Models.RegisterTemplate2", b =>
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

                    // The same five-character limit as in RegisterTemplate1 applies here, so both
                    // register types accept the same values in this column.
                    b.Property<string>("Uniewazniony")
                        .HasMaxLength(5);

                    b.Property<string>("Uwagi");

                    b.HasKey("ID");

                    b.ToTable("EWIDENCJEUD557_WZ2");
                });

            modelBuilder.Entity("EwidencjeNET.Models.UserRegister", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("DictionaryAsXml");

                    b.Property<string>("NameFromUser");

                    // Template is a required int with no relationship configured, so nothing in
                    // the schema ties it to another table, and what its values mean rests entirely
                    // on the code that reads them.
                    b.Property<int>("Template");

                    b.HasKey("ID");

                    b.ToTable("EWIDENCJEUD557_UserReg");
                });
#pragma warning restore 612, 618
        }
    }
}
