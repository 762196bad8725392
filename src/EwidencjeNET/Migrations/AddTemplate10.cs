/*
 * Adds two register tables, EWIDENCJEUD557_WZ10 and EWIDENCJEUD557_WZ9, to the database behind
 * TemplatesContext, and removes them again when the step is reverted. EF Core calls Up when the
 * database moves forward past this migration and Down when it is rolled back below it.
 * BuildTargetModel gives the whole entity model as it stands once Up has run: the change log,
 * locks, user registers, register templates 1 to 10 and a test template. EF Core reads that model
 * when it needs the schema state at this point in the migration chain, so it has to agree with the
 * tables Up creates.
 */
using System;
using Ewidencje.Database;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace EwidencjeNET.Migrations
{
    /// <summary>
    /// The DbContext attribute binds this migration to TemplatesContext, so only that context
    /// applies it. The Migration attribute gives the ID that EF Core writes to its history table
    /// once Up succeeds. EF Core sorts migrations by this ID string, so it must stay unique and
    /// sort after every earlier migration. If the ID changes after the migration has been applied,
    /// EF Core treats it as a new migration and runs Up again, and that fails because both tables
    /// already exist.
    /// </summary>
    [DbContext(typeof(TemplatesContext))]
    [Migration("20210114151123_AddTemplate10")]
    public class AddTemplate10 : Migration
    {
        /// <summary>
        /// Creates WZ10 first and WZ9 second. If either table already exists, CREATE TABLE fails
        /// and the migration is not recorded as applied. No foreign keys are declared, so neither
        /// table depends on the other or on any existing table.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {   
            // The order of the properties in this anonymous object is the order of the columns in
            // CREATE TABLE. The three non-nullable columns (DATAMODYFIKACJI, IDWPISU, IDEWIDENCJI)
            // have no default, so every insert must supply them. Quantities, dates and the tax
            // column are unbounded nullable strings, which become nvarchar(max) on SQL Server. The
            // database therefore does no numeric or date checking, and sorting is textual: "10"
            // sorts before "9".
            migrationBuilder.CreateTable(
                name: "EWIDENCJEUD557_WZ10",
                columns: table => new
                {
                    ID = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn),
                    DATAMODYFIKACJI = table.Column<DateTime>(nullable: false),
                    NAZWAUZYTKOWNIKA = table.Column<string>(nullable: true),
                    IDWPISU = table.Column<int>(nullable: false),
                    UNIEWAZNIONY = table.Column<string>(maxLength: 5, nullable: true),
                    IDEWIDENCJI = table.Column<int>(nullable: false),
                    NRFAKTURY = table.Column<string>(nullable: true),
                    DATASPRZEDAZY = table.Column<string>(nullable: true),
                    DATAWYSTAWIENIA = table.Column<string>(nullable: true),
                    NAZWAADRESNABYWCY = table.Column<string>(nullable: true),
                    ZWOLNIONEM3 = table.Column<string>(nullable: true),
                    ZWOLNIONEGJ = table.Column<string>(nullable: true),
                    NIEOBJETEM3 = table.Column<string>(nullable: true),
                    NIEOBJETEGJ = table.Column<string>(nullable: true),
                    ILOSCM3 = table.Column<string>(nullable: true),
                    ILOSCGJ = table.Column<string>(nullable: true),
                    PODATEKAKCYZOWY = table.Column<string>(nullable: true),
                    UWAGI = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    // The key name is "PK_" plus the table name, which is EF Core's default. The
                    // target model's HasKey("ID") gives no name and so yields this same key, which
                    // keeps later model comparisons from finding a difference.
                    table.PrimaryKey("PK_EWIDENCJEUD557_WZ10", x => x.ID);
                });

            // WZ9 shares the six bookkeeping columns and the invoice, quantity, exempt and
            // not-covered columns with WZ10. In place of the buyer, sale date and tax columns it
            // has NAZWAKODCN, NAZWAADRESDOSTAWCY, DATAZUZYCIA and SPRZEDAZM3. As in WZ10,
            // everything apart from the key, the timestamp and the two int columns is nullable
            // text.
            migrationBuilder.CreateTable(
                name: "EWIDENCJEUD557_WZ9",
                columns: table => new
                {
                    ID = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn),
                    DATAMODYFIKACJI = table.Column<DateTime>(nullable: false),
                    NAZWAUZYTKOWNIKA = table.Column<string>(nullable: true),
                    IDWPISU = table.Column<int>(nullable: false),
                    UNIEWAZNIONY = table.Column<string>(maxLength: 5, nullable: true),
                    IDEWIDENCJI = table.Column<int>(nullable: false),
                    NAZWAKODCN = table.Column<string>(nullable: true),
                    NRFAKTURY = table.Column<string>(nullable: true),
                    DATAWYSTAWIENIA = table.Column<string>(nullable: true),
                    NAZWAADRESDOSTAWCY = table.Column<string>(nullable: true),
                    ILOSCM3 = table.Column<string>(nullable: true),
                    ILOSCGJ = table.Column<string>(nullable: true),
                    ZWOLNIONEM3 = table.Column<string>(nullable: true),
                    ZWOLNIONEGJ = table.Column<string>(nullable: true),
                    NIEOBJETEM3 = table.Column<string>(nullable: true),
                    NIEOBJETEGJ = table.Column<string>(nullable: true),
                    DATAZUZYCIA = table.Column<string>(nullable: true),
                    SPRZEDAZM3 = table.Column<string>(nullable: true),
                    UWAGI = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    // Like WZ10, the key uses the default PK_ naming so that it matches the
                    // unnamed HasKey("ID") in the target model.
                    table.PrimaryKey("PK_EWIDENCJEUD557_WZ9", x => x.ID);
                });
        }

        /// <summary>
        /// Undoes Up by dropping both tables, and every row entered in either register is lost.
        /// There is no foreign key between them, so the drop order makes no difference. Each table
        /// name must match the one used in Up exactly, or DROP TABLE fails.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "EWIDENCJEUD557_WZ10");

            migrationBuilder.DropTable(
                name: "EWIDENCJEUD557_WZ9");
        }

        /// <summary>
        /// The model is rebuilt here from strings, without referring to any entity class, so this
        /// migration keeps describing the same schema even if the model classes change later. Each
        /// Entity block names a CLR type, its properties with their types and limits, its key and
        /// its table.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Model-wide annotations. MaxIdentifierLength 128 is SQL Server's identifier limit, so
            // longer generated names get shortened. With IdentityColumn as the default strategy,
            // an int key becomes an IDENTITY column unless a property overrides it.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.6-servicing-10079")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // Entity types are matched by their full type name, so renaming a class or its
            // namespace requires the same change here. This type sits in the Ewidencje.Models
            // namespace, while the other entities use EwidencjeNET.Models.
            modelBuilder.Entity("Ewidencje.Models.ChangeLog", b =>
                {
                    // The database assigns ID on insert. Code adding a row leaves ID at 0, and EF
                    // Core reads back the generated value during SaveChanges.
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // This is the only DateTime in the entity and it is non-nullable, so a row
                    // saved without setting it stores DateTime.MinValue.
                    b.Property<DateTime>("DataModyfikacji");

                    b.Property<string>("EntityName");

                    b.Property<string>("NazwaUzytkownika");

                    b.Property<string>("NewValue");

                    b.Property<string>("OldValue");

                    b.Property<string>("PrimaryKeyValue");

                    b.Property<string>("PropertyDisplayName");

                    b.Property<string>("PropertyName");

                    b.HasKey("ID");

                    // The table shares the EWIDENCJEUD557_ prefix with every other table in this
                    // model, so this group of tables can be picked out by name in a shared
                    // database.
                    b.ToTable("EWIDENCJEUD557_ChangeLog");
                });

            // Locks rows are keyed by their own identity ID. LockID and LockType are plain columns
            // with no unique index, so the database does not stop two rows from holding the same
            // lock.
            modelBuilder.Entity("EwidencjeNET.Models.Locks", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("LockID");

                    b.Property<string>("LockType");

                    // A maximum length of 128 maps to nvarchar(128) on SQL Server, and longer
                    // values are rejected when saving. The other strings in this entity are
                    // unbounded.
                    b.Property<string>("SessionGuid")
                        .HasMaxLength(128);

                    b.Property<DateTime>("StartDate");

                    b.Property<string>("UserName");

                    b.HasKey("ID");

                    b.ToTable("EWIDENCJEUD557_Locks");
                });

            // Each RegisterTemplate entity here has the same six bookkeeping properties: an
            // identity ID, a non-nullable DataModyfikacji, NazwaUzytkownika, int IDWpisu and
            // IDEwidencji, and Uniewazniony limited to 5 characters. Its other properties are
            // nullable template-specific text. Templates other than 9 and 10 are not touched by
            // Up; they are repeated here so that the model is complete at this point in the chain.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate1", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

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

            // This entity matches the table Up creates. It has the same 18 columns, listed here by
            // name in mixed case, while Up spells them in upper case and in a different order. Any
            // change to one side must be reflected on the other.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate10", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("DataModyfikacji");

                    b.Property<string>("DataSprzedazy");

                    b.Property<string>("DataWystawienia");

                    b.Property<int>("IDEwidencji");

                    b.Property<int>("IDWpisu");

                    b.Property<string>("IloscGJ");

                    b.Property<string>("IloscM3");

                    b.Property<string>("NazwaAdresNabywcy");

                    b.Property<string>("NazwaUzytkownika");

                    b.Property<string>("NieobjeteGJ");

                    b.Property<string>("NieobjeteM3");

                    b.Property<string>("NrFaktury");

                    b.Property<string>("PodatekAkcyzowy");

                    b.Property<string>("Uniewazniony")
                        .HasMaxLength(5);

                    b.Property<string>("Uwagi");

                    b.Property<string>("ZwolnioneGJ");

                    b.Property<string>("ZwolnioneM3");

                    b.HasKey("ID");

                    // Must equal the table name used in CreateTable and DropTable above.
                    b.ToTable("EWIDENCJEUD557_WZ10");
                });

            // Template 2 records deliveries and usage, with running totals (Narastajaco) kept as
            // text. Any running sum therefore has to be computed by the application, because the
            // database holds only strings.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate2", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("DataDostawy");

                    b.Property<DateTime>("DataModyfikacji");

                    b.Property<string>("DataWystawieniaDokDostawy");

                    // This property name contains a non-ASCII letter, and it must match the CLR
                    // property's name character for character.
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

            // Template 3 has no Uwagi property, unlike templates 1, 2, 7, 8, 9 and 10, so code
            // that handles templates generically cannot assume every template has that column.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate3", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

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

            // Templates 4 and 5 share KodCN, NazwaWyrobuGot and several IloscWyr quantities, but
            // they map to separate tables with separate identity sequences. The same ID value can
            // therefore appear in both.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate4", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("DataModyfikacji");

                    b.Property<string>("DataNrDok");

                    b.Property<string>("DataSprzedazy");

                    b.Property<int>("IDEwidencji");

                    b.Property<int>("IDWpisu");

                    b.Property<string>("IloscWyrNieobjZwol");

                    b.Property<string>("IloscWyrZeroAkc");

                    b.Property<string>("IloscWyrZwol");

                    b.Property<string>("IloscWyrobuGaz");

                    b.Property<string>("KodCN");

                    b.Property<string>("Nabywca");

                    b.Property<string>("NazwaUzytkownika");

                    b.Property<string>("NazwaWyrobuGot");

                    b.Property<string>("StawkaWartOp");

                    b.Property<string>("Uniewazniony")
                        .HasMaxLength(5);

                    b.Property<string>("WartoscOp");

                    b.HasKey("ID");

                    b.ToTable("EWIDENCJEUD557_WZ4");
                });

            // Template 5 has the widest set of IloscWyr quantity columns, all stored as unbounded
            // text like the rest.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate5", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("DaneKontrahentow");

                    b.Property<string>("DataCzynnosci");

                    b.Property<DateTime>("DataModyfikacji");

                    b.Property<string>("DataNrDok");

                    b.Property<int>("IDEwidencji");

                    b.Property<int>("IDWpisu");

                    b.Property<string>("IloscWyrDost");

                    b.Property<string>("IloscWyrExp");

                    b.Property<string>("IloscWyrImp");

                    b.Property<string>("IloscWyrNabyt");

                    b.Property<string>("IloscWyrNabytKraj");

                    b.Property<string>("IloscWyrNieobjZwol");

                    b.Property<string>("IloscWyrSprzedKraj");

                    b.Property<string>("IloscWyrWyprod");

                    b.Property<string>("IloscWyrZeroAkc");

                    b.Property<string>("IloscWyrZwol");

                    b.Property<string>("KodCN");

                    b.Property<string>("NazwaUzytkownika");

                    b.Property<string>("NazwaWyrobuGot");

                    b.Property<string>("StawkaWartOpal");

                    b.Property<string>("Uniewazniony")
                        .HasMaxLength(5);

                    b.Property<string>("WartoscOpal");

                    b.HasKey("ID");

                    b.ToTable("EWIDENCJEUD557_WZ5");
                });

            // Template 6 keeps two EAD reference numbers, NumerRefEAD and NumerRefEADZast, as
            // independent text columns. No constraint links them to each other or to any other
            // table.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate6", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("DanePodmiotuWysylWyr");

                    b.Property<string>("DaneZglaszajacego");

                    b.Property<DateTime>("DataModyfikacji");

                    b.Property<string>("DataWprowWyrDoMiejscaOdbioru");

                    b.Property<string>("DataZaplatyPodAkcyz");

                    b.Property<int>("IDEwidencji");

                    b.Property<int>("IDWpisu");

                    b.Property<string>("IloscWyrAkcyzDlaUstOpodat");

                    b.Property<string>("InfoOZnakachAkcyzy");

                    b.Property<string>("KodCN");

                    b.Property<string>("KwotaAkcyzDoZaplaty");

                    b.Property<string>("NazwaUzytkownika");

                    b.Property<string>("NazwaWyrAkcyz");

                    b.Property<string>("NumerRefEAD");

                    b.Property<string>("NumerRefEADZast");

                    b.Property<string>("StawkaPodatku");

                    b.Property<string>("StopniePlato");

                    b.Property<string>("Uniewazniony")
                        .HasMaxLength(5);

                    b.HasKey("ID");

                    b.ToTable("EWIDENCJEUD557_WZ6");
                });

            // Template 7 closely parallels template 1, with longer property names. The two are
            // still distinct entities with separate tables, so changing one does not change the
            // other.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate7", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Butan");

                    b.Property<string>("DaneIdentOsobySkladajacej");

                    b.Property<string>("DaneIdentyfikacyjneDostawcy");

                    b.Property<string>("DaneIdentyfikacyjneOdbiorcy");

                    b.Property<string>("DaneZADT");

                    b.Property<DateTime>("DataModyfikacji");

                    b.Property<string>("DataProdukcjiLubPrzetwarzania");

                    b.Property<string>("DataPrzyjeciaWydania");

                    b.Property<string>("DataZlozDokumPodatkowej");

                    b.Property<string>("EtylenPropylenButylenButadien");

                    b.Property<int>("IDEwidencji");

                    b.Property<int>("IDWpisu");

                    b.Property<string>("IloscProdukcji");

                    b.Property<string>("MiejsceWyrobowWSkladzie");

                    b.Property<string>("NazwaUzytkownika");

                    b.Property<string>("NazwaWyrobu");

                    b.Property<string>("NrSAD");

                    b.Property<string>("PozostalePropanButan");

                    b.Property<string>("Propan");

                    b.Property<string>("Przyjeto");

                    b.Property<string>("RozchodWButlachZeZwolAkcyza");

                    b.Property<string>("RozchodZNaleznaAkcyza");

                    b.Property<string>("RozchodZZawieszonaAkcyza");

                    b.Property<string>("RozchodZeZwolAkcyzaNaCeleGrz");

                    b.Property<string>("Ubytki");

                    b.Property<string>("UbytkiWTransPrzyPrzyjNorm");

                    b.Property<string>("UbytkiWTransPrzyPrzyjPonad");

                    b.Property<string>("Uniewazniony")
                        .HasMaxLength(5);

                    b.Property<string>("Uwagi");

                    b.Property<string>("WartOplPaliwowejNaliczonej");

                    b.Property<string>("WartPodAkcyzowegoNaliczonego");

                    b.Property<string>("WartPodAkcyzowegoZawieszonego");

                    b.Property<string>("WartZabezpPrzyPrzemieszczeniu");

                    b.HasKey("ID");

                    b.ToTable("EWIDENCJEUD557_WZ7");
                });

            // Template 8 groups its text columns into purchase, Sprzedaz and Zuzycie sets within a
            // single row. Nothing at the database level requires any of these groups to be filled
            // in.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate8", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("CzyZwolniona");

                    b.Property<string>("DataFaktury");

                    b.Property<DateTime>("DataModyfikacji");

                    b.Property<int>("IDEwidencji");

                    b.Property<int>("IDWpisu");

                    b.Property<string>("Ilosc");

                    b.Property<string>("KwotaAkcyzyDoZaplaty");

                    b.Property<string>("NazwaUzytkownika");

                    b.Property<string>("NumerFaktury");

                    b.Property<string>("OkresDostawyDo");

                    b.Property<string>("OkresDostawyOd");

                    b.Property<string>("SprzedazDataFaktury");

                    b.Property<string>("SprzedazIlosc");

                    b.Property<string>("SprzedazNumerFaktury");

                    b.Property<string>("SprzedazOkresDostawyDo");

                    b.Property<string>("SprzedazOkresDostawyOd");

                    b.Property<string>("StratyDystrybucji");

                    b.Property<string>("Uniewazniony")
                        .HasMaxLength(5);

                    b.Property<string>("Uwagi");

                    b.Property<string>("ZuzycieData");

                    b.Property<string>("ZuzycieIlosc");

                    b.Property<string>("ZuzycieIloscUmorzenia");

                    b.Property<string>("ZuzycieKwotaAkcyzy");

                    b.Property<string>("ZuzycieKwotaUmorzenia");

                    b.HasKey("ID");

                    b.ToTable("EWIDENCJEUD557_WZ8");
                });

            // This entity matches the WZ9 table created in Up: the same 19 columns, listed by name
            // here and in upper case there.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate9", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("DataModyfikacji");

                    b.Property<string>("DataWystawienia");

                    b.Property<string>("DataZuzycia");

                    b.Property<int>("IDEwidencji");

                    b.Property<int>("IDWpisu");

                    b.Property<string>("IloscGJ");

                    b.Property<string>("IloscM3");

                    b.Property<string>("NazwaAdresDostawcy");

                    b.Property<string>("NazwaKodCN");

                    b.Property<string>("NazwaUzytkownika");

                    b.Property<string>("NieobjeteGJ");

                    b.Property<string>("NieobjeteM3");

                    b.Property<string>("NrFaktury");

                    b.Property<string>("SprzedazM3");

                    b.Property<string>("Uniewazniony")
                        .HasMaxLength(5);

                    b.Property<string>("Uwagi");

                    b.Property<string>("ZwolnioneGJ");

                    b.Property<string>("ZwolnioneM3");

                    b.HasKey("ID");

                    // Must equal the table name used in CreateTable and DropTable above.
                    b.ToTable("EWIDENCJEUD557_WZ9");
                });

            // The test template carries only the six bookkeeping properties and NazwaWyrobu, which
            // makes it the smallest register shape in this model.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplateTest", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("DataModyfikacji");

                    b.Property<int>("IDEwidencji");

                    b.Property<int>("IDWpisu");

                    b.Property<string>("NazwaUzytkownika");

                    b.Property<string>("NazwaWyrobu");

                    b.Property<string>("Uniewazniony")
                        .HasMaxLength(5);

                    b.HasKey("ID");

                    // The test template gets its own table under the same prefix, separate from
                    // the numbered templates.
                    b.ToTable("EWIDENCJEUD557_WZTEST");
                });

            // UserRegister is not a register template and lacks the bookkeeping properties. It
            // stores DictionaryAsXml as unbounded text.
            modelBuilder.Entity("EwidencjeNET.Models.UserRegister", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("DictionaryAsXml");

                    b.Property<int>("EwidencjaAktywna");

                    b.Property<string>("NameFromUser");

                    // Template and EwidencjaAktywna are plain non-nullable ints with no
                    // relationship configured, so the database does not check that a value points
                    // at any existing template table or row.
                    b.Property<int>("Template");

                    b.HasKey("ID");

                    // This is the last entity in the model. A new entity must get its own Entity
                    // block here, in a new migration and in the model snapshot, so that later
                    // migrations see it.
                    b.ToTable("EWIDENCJEUD557_UserReg");
                });
        }
    }
}
