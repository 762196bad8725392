/*
 * Defines an Entity Framework Core migration for TemplatesContext that adds the
 * EWIDENCJEUD557_WZ14 table and can remove it again. Up creates the table with an identity key ID,
 * non-null DATAMODYFIKACJI, IDEWIDENCJI and IDWPISU columns, and nullable text columns of which
 * only UNIEWAZNIONY has a length limit. Down drops the table. BuildTargetModel issues no SQL: it
 * rebuilds the whole model as it stands after this migration, and EF Core reads that as the
 * migration's target model. The RegisterTemplate14 block of that model matches Up column for
 * column, so the two are edited together.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace EwidencjeNET.Migrations
{
    /// <summary>
    /// The DbContext attribute binds the migration to TemplatesContext, so migration commands for
    /// that context pick it up and those for other contexts do not. The Migration attribute
    /// supplies the ID by which the context's migrations are ordered, and under which this one is
    /// written to the migrations history table once applied. A database that already holds this ID
    /// skips Up. Renaming the ID would make such a database run Up again, and CreateTable would
    /// then fail on the existing table.
    /// </summary>
    [DbContext(typeof(Ewidencje.Database.TemplatesContext))]
    [Migration("20230102144731_wersja118")]
    public class wersja118 : Migration
    {
        /// <summary>
        /// Runs when the database is moved forward past this migration. It only adds one table. The
        /// other tables described in BuildTargetModel are neither created nor altered here, so
        /// applying it changes nothing else in the database.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Column types follow the SQL Server provider's defaults: int becomes int,
            // System.DateTime becomes datetime2, and a string without maxLength becomes
            // nvarchar(max). The three value-typed columns besides ID are NOT NULL, while every
            // string column accepts null. Dates, quantities and amounts such as DATAFAKTURY, ILOSC
            // and KWOTAAKCYZYDOZAPLATY are held as text, so the database neither checks their
            // format nor compares them numerically. Ordered as text, "10" sorts before "9" because
            // '1' precedes '9'. The identity annotation on ID makes SQL Server assign its values
            // on insert and refuse explicit values unless IDENTITY_INSERT is switched on.
            migrationBuilder.CreateTable(
                name: "EWIDENCJEUD557_WZ14",
                columns: table => new
                {
                    ID = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn),
                    DATAMODYFIKACJI = table.Column<System.DateTime>(nullable: false),
                    NAZWAUZYTKOWNIKA = table.Column<string>(nullable: true),
                    IDEWIDENCJI = table.Column<int>(nullable: false),
                    UNIEWAZNIONY = table.Column<string>(maxLength: 5, nullable: true),
                    IDWPISU = table.Column<int>(nullable: false),
                    CZYZWOLNIONA = table.Column<string>(nullable: true),
                    DATAFAKTURY = table.Column<string>(nullable: true),
                    ILOSC = table.Column<string>(nullable: true),
                    KWOTAAKCYZYDOZAPLATY = table.Column<string>(nullable: true),
                    NUMERFAKTURY = table.Column<string>(nullable: true),
                    OKRESDOSTAWYDO = table.Column<string>(nullable: true),
                    OKRESDOSTAWYOD = table.Column<string>(nullable: true),
                    SPRZEDAZDATAFAKTURY = table.Column<string>(nullable: true),
                    SPRZEDAZILOSC = table.Column<string>(nullable: true),
                    SPRZEDAZNUMERFAKTURY = table.Column<string>(nullable: true),
                    SPRZEDAZOKRESDOSTAWYDO = table.Column<string>(nullable: true),
                    SPRZEDAZOKRESDOSTAWYOD = table.Column<string>(nullable: true),
                    STRATYDYSTRYBUCJI = table.Column<string>(nullable: true),
                    UWAGI = table.Column<string>(nullable: true),
                    ZUZYCIEDATA = table.Column<string>(nullable: true),
                    ZUZYCIEILOSC = table.Column<string>(nullable: true),
                    ZUZYCIEILOSCUMORZENIA = table.Column<string>(nullable: true),
                    ZUZYCIEKWOTAAKCYZY = table.Column<string>(nullable: true),
                    ZUZYCIEKWOTAUMORZENIA = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    // The primary key on ID is the table's only constraint and only index.
                    // IDEWIDENCJI and IDWPISU are therefore neither unique nor indexed, and
                    // repeated values are accepted. The constraint name PK_EWIDENCJEUD557_WZ14 has
                    // 22 characters, within the 31-character identifier limit declared in
                    // BuildTargetModel. On SQL Server a primary key created this way is clustered
                    // by default.
                    table.PrimaryKey("PK_EWIDENCJEUD557_WZ14", x => x.ID);
                });
        }

        /// <summary>
        /// Runs when the database is rolled back to the migration before this one, undoing Up. Only
        /// the WZ14 table is affected; the other tables in the model stay as they are.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // DropTable deletes the table together with every row in it, and nothing is copied out
            // first, so data entered into WZ14 is lost on rollback. The name has to match the one
            // used in Up exactly. Otherwise the drop aims at a different table, or fails because
            // no such table exists.
            migrationBuilder.DropTable(
                name: "EWIDENCJEUD557_WZ14");
        }

        /// <summary>
        /// Describes the complete model as it is after this migration, not the change alone; EF
        /// Core builds the migration's TargetModel from it, and no SQL comes from this method.
        /// Entity blocks appear in ordinal order of their type-name strings, which is why
        /// RegisterTemplate10 to RegisterTemplate14 sit between RegisterTemplate1 and
        /// RegisterTemplate2. Inside each block ID comes first and the remaining properties follow
        /// alphabetically. Edits to the entity classes do not change this model, which stays a
        /// fixed description of the state at this migration.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // ProductVersion records the EF Core version that produced this model.
            // Relational:MaxIdentifierLength makes EF Core shorten names it generates itself, such
            // as key names, to at most 31 characters. Names given with ToTable and HasColumnName
            // are used as written; the longest column names here, for example
            // ETYLENPROPYLENBUTYLENBUTADIEN, have 29 characters. The SQL Server value-generation
            // annotation makes identity columns the default strategy, so each integer key marked
            // ValueGeneratedOnAdd below becomes an IDENTITY column.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.6-servicing-10079")
                .HasAnnotation("Relational:MaxIdentifierLength", 31)
                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // Entities are named by strings in this model. The ChangeLog entry uses the
            // Ewidencje.Models prefix, while every other entity here uses EwidencjeNET.Models.
            // Apart from ID and DATAMODYFIKACJI, each ChangeLog column is nullable text without a
            // length limit.
            modelBuilder.Entity("Ewidencje.Models.ChangeLog", b =>
                {
                    // ValueGeneratedOnAdd, combined with the model-wide identity strategy, means
                    // the database assigns ID on insert and EF Core reads the new value back into
                    // the entity after saving. The same pattern opens every entity block below.
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("ID");

                    // System.DateTime cannot be null, so DATAMODYFIKACJI is NOT NULL and maps to
                    // datetime2 by default on SQL Server. Each template entity repeats this column
                    // under the same name.
                    b.Property<System.DateTime>("DataModyfikacji")
                        .HasColumnName("DATAMODYFIKACJI");

                    b.Property<string>("EntityName")
                        .HasColumnName("ENTITYNAME");

                    b.Property<string>("NazwaUzytkownika")
                        .HasColumnName("NAZWAUZYTKOWNIKA");

                    // No max length is set on NEWVALUE or OLDVALUE, so both map to nvarchar(max)
                    // and accept text of any length.
                    b.Property<string>("NewValue")
                        .HasColumnName("NEWVALUE");

                    b.Property<string>("OldValue")
                        .HasColumnName("OLDVALUE");

                    // PRIMARYKEYVALUE is text rather than a typed key. An int key of 42 is kept as
                    // the string "42", and no foreign key can tie a log row to the row it names.
                    b.Property<string>("PrimaryKeyValue")
                        .HasColumnName("PRIMARYKEYVALUE");

                    b.Property<string>("PropertyDisplayName")
                        .HasColumnName("PROPERTYDISPLAYNAME");

                    b.Property<string>("PropertyName")
                        .HasColumnName("PROPERTYNAME");

                    // HasKey("ID") makes ID the only key. No alternate keys or indexes are
                    // declared for any entity in this model, so these definitions give index
                    // support only to lookups by ID.
                    b.HasKey("ID");

                    // ToTable gives the physical table name. Every table in this model carries the
                    // EWIDENCJEUD557_ prefix.
                    b.ToTable("EWIDENCJEUD557_CHANGELOG");
                });

            // Locks rows hold an integer LOCKID together with LOCKTYPE, SESSIONGUID, STARTDATE and
            // USERNAME. The model declares no unique constraint over LOCKID, LOCKTYPE or their
            // combination, so the database itself accepts two rows with the same LOCKID and
            // LOCKTYPE.
            modelBuilder.Entity("EwidencjeNET.Models.Locks", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("ID");

                    // LOCKID is a plain int column with no relationship configured, so it can hold
                    // any value, including one that matches no row elsewhere.
                    b.Property<int>("LockID")
                        .HasColumnName("LOCKID");

                    b.Property<string>("LockType")
                        .HasColumnName("LOCKTYPE");

                    // HasMaxLength(128) maps SESSIONGUID to nvarchar(128) on SQL Server. A
                    // 36-character value fits, while a 129-character one is rejected by the server
                    // with a truncation error when saved.
                    b.Property<string>("SessionGuid")
                        .HasColumnName("SESSIONGUID")
                        .HasMaxLength(128);

                    // STARTDATE is NOT NULL because System.DateTime cannot be null. An entity
                    // saved without setting it stores DateTime.MinValue, which datetime2 can
                    // represent.
                    b.Property<System.DateTime>("StartDate")
                        .HasColumnName("STARTDATE");

                    // USERNAME is nullable text, while the template tables store their user column
                    // as NAZWAUZYTKOWNIKA.
                    b.Property<string>("UserName")
                        .HasColumnName("USERNAME");

                    b.HasKey("ID");

                    b.ToTable("EWIDENCJEUD557_LOCKS");
                });

            // Each RegisterTemplate entity maps to its own EWIDENCJEUD557_WZ table. Every one of
            // them, RegisterTemplateTest included, shares six properties: ID, DataModyfikacji,
            // IDEwidencji, IDWpisu, NazwaUzytkownika and Uniewazniony; the rest differ per
            // template. Apart from ID, DataModyfikacji, IDEwidencji and IDWpisu, every property in
            // this block is a nullable string. Quantities and amounts here, such as
            // ILOSCPRODUKCJIKG and WARTOSCPODATKU, are therefore stored and compared as text.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate1", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("ID");

                    b.Property<string>("Butany")
                        .HasColumnName("BUTANY");

                    b.Property<string>("DaneIdentDostawcy")
                        .HasColumnName("DANEIDENTDOSTAWCY");

                    b.Property<string>("DaneIdentOdbiorcy")
                        .HasColumnName("DANEIDENTODBIORCY");

                    b.Property<string>("DaneIdentZglaszajacego")
                        .HasColumnName("DANEIDENTZGLASZAJACEGO");

                    b.Property<string>("DaneZADT")
                        .HasColumnName("DANEZADT");

                    b.Property<System.DateTime>("DataModyfikacji")
                        .HasColumnName("DATAMODYFIKACJI");

                    b.Property<string>("DataProd")
                        .HasColumnName("DATAPROD");

                    b.Property<string>("DataPrzyjeciaWydania")
                        .HasColumnName("DATAPRZYJECIAWYDANIA");

                    b.Property<string>("DataZlozeniaDokumentacji")
                        .HasColumnName("DATAZLOZENIADOKUMENTACJI");

                    b.Property<string>("EtylenPropylenButylenButadien")
                        .HasColumnName("ETYLENPROPYLENBUTYLENBUTADIEN");

                    // IDEWIDENCJI and IDWPISU are non-nullable int columns with no relationship or
                    // index configured. The database therefore does not check that the values
                    // refer to existing rows, and does not stop two rows from sharing the same
                    // pair. The same holds in every template block.
                    b.Property<int>("IDEwidencji")
                        .HasColumnName("IDEWIDENCJI");

                    b.Property<int>("IDWpisu")
                        .HasColumnName("IDWPISU");

                    b.Property<string>("IloscProdukcjiKg")
                        .HasColumnName("ILOSCPRODUKCJIKG");

                    b.Property<string>("LPGRozchod")
                        .HasColumnName("LPGROZCHOD");

                    b.Property<string>("MiejsceWyrobow")
                        .HasColumnName("MIEJSCEWYROBOW");

                    b.Property<string>("NazwaUzytkownika")
                        .HasColumnName("NAZWAUZYTKOWNIKA");

                    b.Property<string>("NazwaWyrobu")
                        .HasColumnName("NAZWAWYROBU");

                    b.Property<string>("NrSAD")
                        .HasColumnName("NRSAD");

                    b.Property<string>("PozostalePropanButan")
                        .HasColumnName("POZOSTALEPROPANBUTAN");

                    b.Property<string>("Propan")
                        .HasColumnName("PROPAN");

                    b.Property<string>("Przyjeto")
                        .HasColumnName("PRZYJETO");

                    b.Property<string>("RozchodNaCeleGrzewcze")
                        .HasColumnName("ROZCHODNACELEGRZEWCZE");

                    b.Property<string>("RozchodWButlach")
                        .HasColumnName("ROZCHODWBUTLACH");

                    b.Property<string>("RozchodZZawieszonaAkcyza")
                        .HasColumnName("ROZCHODZZAWIESZONAAKCYZA");

                    b.Property<string>("Ubytki")
                        .HasColumnName("UBYTKI");

                    b.Property<string>("UbytkiNorm")
                        .HasColumnName("UBYTKINORM");

                    b.Property<string>("UbytkiPonad")
                        .HasColumnName("UBYTKIPONAD");

                    // HasMaxLength(5) limits UNIEWAZNIONY to nvarchar(5), and SQL Server rejects
                    // an insert or update carrying a longer value. A 5-character string fits; a
                    // 6-character one fails. Every template block carries this same limit, and Up
                    // repeats it as maxLength: 5 for WZ14.
                    b.Property<string>("Uniewazniony")
                        .HasColumnName("UNIEWAZNIONY")
                        .HasMaxLength(5);

                    b.Property<string>("Uwagi")
                        .HasColumnName("UWAGI");

                    b.Property<string>("WartoscOplaty")
                        .HasColumnName("WARTOSCOPLATY");

                    b.Property<string>("WartoscPodatku")
                        .HasColumnName("WARTOSCPODATKU");

                    b.Property<string>("WartoscPodatkuPoborZawieszony")
                        .HasColumnName("WARTOSCPODATKUPOBORZAWIESZONY");

                    b.Property<string>("WartoscZabezpieczen")
                        .HasColumnName("WARTOSCZABEZPIECZEN");

                    // HasKey gives no constraint name here, so EF Core derives PK_ plus the table
                    // name: PK_EWIDENCJEUD557_WZ1, 21 characters, within the 31-character limit.
                    b.HasKey("ID");

                    b.ToTable("EWIDENCJEUD557_WZ1");
                });

            // RegisterTemplate10 and RegisterTemplate9 share the columns ILOSCGJ, ILOSCM3,
            // NIEOBJETEGJ, NIEOBJETEM3, ZWOLNIONEGJ and ZWOLNIONEM3, as well as NRFAKTURY,
            // DATAWYSTAWIENIA and UWAGI. Template 10 has NAZWAADRESNABYWCY where template 9 has
            // NAZWAADRESDOSTAWCY, and each holds a few columns the other lacks. All of these are
            // nullable text.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate10", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("ID");

                    b.Property<System.DateTime>("DataModyfikacji")
                        .HasColumnName("DATAMODYFIKACJI");

                    b.Property<string>("DataSprzedazy")
                        .HasColumnName("DATASPRZEDAZY");

                    b.Property<string>("DataWystawienia")
                        .HasColumnName("DATAWYSTAWIENIA");

                    b.Property<int>("IDEwidencji")
                        .HasColumnName("IDEWIDENCJI");

                    b.Property<int>("IDWpisu")
                        .HasColumnName("IDWPISU");

                    b.Property<string>("IloscGJ")
                        .HasColumnName("ILOSCGJ");

                    b.Property<string>("IloscM3")
                        .HasColumnName("ILOSCM3");

                    b.Property<string>("NazwaAdresNabywcy")
                        .HasColumnName("NAZWAADRESNABYWCY");

                    b.Property<string>("NazwaUzytkownika")
                        .HasColumnName("NAZWAUZYTKOWNIKA");

                    b.Property<string>("NieobjeteGJ")
                        .HasColumnName("NIEOBJETEGJ");

                    b.Property<string>("NieobjeteM3")
                        .HasColumnName("NIEOBJETEM3");

                    b.Property<string>("NrFaktury")
                        .HasColumnName("NRFAKTURY");

                    b.Property<string>("PodatekAkcyzowy")
                        .HasColumnName("PODATEKAKCYZOWY");

                    b.Property<string>("Uniewazniony")
                        .HasColumnName("UNIEWAZNIONY")
                        .HasMaxLength(5);

                    b.Property<string>("Uwagi")
                        .HasColumnName("UWAGI");

                    b.Property<string>("ZwolnioneGJ")
                        .HasColumnName("ZWOLNIONEGJ");

                    b.Property<string>("ZwolnioneM3")
                        .HasColumnName("ZWOLNIONEM3");

                    b.HasKey("ID");

                    b.ToTable("EWIDENCJEUD557_WZ10");
                });

            // RegisterTemplate11 is small. Besides the shared columns it holds only DATAPRODUKCJI,
            // OBJETOSCCIECZY, OZNACZENIEMAGAZYNU, POZIOMCIECZY, UWAGI and WIELKOSCPRODUKCJI, all
            // as nullable text.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate11", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("ID");

                    b.Property<System.DateTime>("DataModyfikacji")
                        .HasColumnName("DATAMODYFIKACJI");

                    b.Property<string>("DataProdukcji")
                        .HasColumnName("DATAPRODUKCJI");

                    b.Property<int>("IDEwidencji")
                        .HasColumnName("IDEWIDENCJI");

                    b.Property<int>("IDWpisu")
                        .HasColumnName("IDWPISU");

                    b.Property<string>("NazwaUzytkownika")
                        .HasColumnName("NAZWAUZYTKOWNIKA");

                    b.Property<string>("ObjetoscCieczy")
                        .HasColumnName("OBJETOSCCIECZY");

                    b.Property<string>("OznaczenieMagazynu")
                        .HasColumnName("OZNACZENIEMAGAZYNU");

                    b.Property<string>("PoziomCieczy")
                        .HasColumnName("POZIOMCIECZY");

                    b.Property<string>("Uniewazniony")
                        .HasColumnName("UNIEWAZNIONY")
                        .HasMaxLength(5);

                    b.Property<string>("Uwagi")
                        .HasColumnName("UWAGI");

                    b.Property<string>("WielkoscProdukcji")
                        .HasColumnName("WIELKOSCPRODUKCJI");

                    b.HasKey("ID");

                    b.ToTable("EWIDENCJEUD557_WZ11");
                });

            // RegisterTemplate12, like templates 3, 4, 5, 6 and Test, has no UWAGI column. A query
            // naming UWAGI therefore works only against the template tables that declare it.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate12", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("ID");

                    b.Property<string>("DaneOdbiorcy")
                        .HasColumnName("DANEODBIORCY");

                    b.Property<System.DateTime>("DataModyfikacji")
                        .HasColumnName("DATAMODYFIKACJI");

                    b.Property<string>("DataWplatyAkcyzy")
                        .HasColumnName("DATAWPLATYAKCYZY");

                    b.Property<string>("DataWyprTowaru")
                        .HasColumnName("DATAWYPRTOWARU");

                    b.Property<int>("IDEwidencji")
                        .HasColumnName("IDEWIDENCJI");

                    b.Property<int>("IDWpisu")
                        .HasColumnName("IDWPISU");

                    b.Property<string>("Ilosc")
                        .HasColumnName("ILOSC");

                    b.Property<string>("KwotaAkcyzy")
                        .HasColumnName("KWOTAAKCYZY");

                    b.Property<string>("NazwaUzytkownika")
                        .HasColumnName("NAZWAUZYTKOWNIKA");

                    b.Property<string>("NrDokPrzewozowego")
                        .HasColumnName("NRDOKPRZEWOZOWEGO");

                    b.Property<string>("NrRejestracyjny")
                        .HasColumnName("NRREJESTRACYJNY");

                    b.Property<string>("OznaczenieMagazynu")
                        .HasColumnName("OZNACZENIEMAGAZYNU");

                    b.Property<string>("Uniewazniony")
                        .HasColumnName("UNIEWAZNIONY")
                        .HasMaxLength(5);

                    b.HasKey("ID");

                    b.ToTable("EWIDENCJEUD557_WZ12");
                });

            // RegisterTemplate13 holds many separate quantity columns, from ILOSCDOSTNABYKON to
            // ILOSCZWOLNAKCYZ, plus KWOTAAKCYZY. Because they are nvarchar, SQL Server's SUM
            // cannot add them without a conversion, and a value that does not parse as a number
            // makes such a conversion fail.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate13", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("ID");

                    b.Property<string>("DaneOdbiorcy")
                        .HasColumnName("DANEODBIORCY");

                    b.Property<string>("DataDokonPlatn")
                        .HasColumnName("DATADOKONPLATN");

                    b.Property<System.DateTime>("DataModyfikacji")
                        .HasColumnName("DATAMODYFIKACJI");

                    b.Property<string>("DataProdZakup")
                        .HasColumnName("DATAPRODZAKUP");

                    b.Property<int>("IDEwidencji")
                        .HasColumnName("IDEWIDENCJI");

                    b.Property<int>("IDWpisu")
                        .HasColumnName("IDWPISU");

                    b.Property<string>("IloscDostNabyKon")
                        .HasColumnName("ILOSCDOSTNABYKON");

                    b.Property<string>("IloscDostPodmKonce")
                        .HasColumnName("ILOSCDOSTPODMKONCE");

                    b.Property<string>("IloscEksport")
                        .HasColumnName("ILOSCEKSPORT");

                    b.Property<string>("IloscImport")
                        .HasColumnName("ILOSCIMPORT");

                    b.Property<string>("IloscPlatnAkcyz")
                        .HasColumnName("ILOSCPLATNAKCYZ");

                    b.Property<string>("IloscStrat")
                        .HasColumnName("ILOSCSTRAT");

                    b.Property<string>("IloscSzacunk")
                        .HasColumnName("ILOSCSZACUNK");

                    b.Property<string>("IloscWyprod")
                        .HasColumnName("ILOSCWYPROD");

                    b.Property<string>("IloscZakupKraj")
                        .HasColumnName("ILOSCZAKUPKRAJ");

                    b.Property<string>("IloscZakupWspol")
                        .HasColumnName("ILOSCZAKUPWSPOL");

                    b.Property<string>("IloscZuzyta")
                        .HasColumnName("ILOSCZUZYTA");

                    b.Property<string>("IloscZwolnAkcyz")
                        .HasColumnName("ILOSCZWOLNAKCYZ");

                    b.Property<string>("KwotaAkcyzy")
                        .HasColumnName("KWOTAAKCYZY");

                    b.Property<string>("NazwaUzytkownika")
                        .HasColumnName("NAZWAUZYTKOWNIKA");

                    b.Property<string>("Uniewazniony")
                        .HasColumnName("UNIEWAZNIONY")
                        .HasMaxLength(5);

                    b.Property<string>("Uwagi")
                        .HasColumnName("UWAGI");

                    b.HasKey("ID");

                    b.ToTable("EWIDENCJEUD557_WZ13");
                });

            // This block is the model side of the table Up creates. Its 25 properties match Up's
            // 25 columns by name, type and nullability, including the 5-character UNIEWAZNIONY
            // limit, so a change to one has to be mirrored in the other. Every column of WZ14 also
            // appears under the same name in RegisterTemplate8, which adds further columns.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate14", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("ID");

                    b.Property<string>("CzyZwolniona")
                        .HasColumnName("CZYZWOLNIONA");

                    b.Property<string>("DataFaktury")
                        .HasColumnName("DATAFAKTURY");

                    b.Property<System.DateTime>("DataModyfikacji")
                        .HasColumnName("DATAMODYFIKACJI");

                    b.Property<int>("IDEwidencji")
                        .HasColumnName("IDEWIDENCJI");

                    b.Property<int>("IDWpisu")
                        .HasColumnName("IDWPISU");

                    b.Property<string>("Ilosc")
                        .HasColumnName("ILOSC");

                    b.Property<string>("KwotaAkcyzyDoZaplaty")
                        .HasColumnName("KWOTAAKCYZYDOZAPLATY");

                    b.Property<string>("NazwaUzytkownika")
                        .HasColumnName("NAZWAUZYTKOWNIKA");

                    b.Property<string>("NumerFaktury")
                        .HasColumnName("NUMERFAKTURY");

                    b.Property<string>("OkresDostawyDo")
                        .HasColumnName("OKRESDOSTAWYDO");

                    b.Property<string>("OkresDostawyOd")
                        .HasColumnName("OKRESDOSTAWYOD");

                    b.Property<string>("SprzedazDataFaktury")
                        .HasColumnName("SPRZEDAZDATAFAKTURY");

                    b.Property<string>("SprzedazIlosc")
                        .HasColumnName("SPRZEDAZILOSC");

                    b.Property<string>("SprzedazNumerFaktury")
                        .HasColumnName("SPRZEDAZNUMERFAKTURY");

                    b.Property<string>("SprzedazOkresDostawyDo")
                        .HasColumnName("SPRZEDAZOKRESDOSTAWYDO");

                    b.Property<string>("SprzedazOkresDostawyOd")
                        .HasColumnName("SPRZEDAZOKRESDOSTAWYOD");

                    b.Property<string>("StratyDystrybucji")
                        .HasColumnName("STRATYDYSTRYBUCJI");

                    b.Property<string>("Uniewazniony")
                        .HasColumnName("UNIEWAZNIONY")
                        .HasMaxLength(5);

                    b.Property<string>("Uwagi")
                        .HasColumnName("UWAGI");

                    b.Property<string>("ZuzycieData")
                        .HasColumnName("ZUZYCIEDATA");

                    b.Property<string>("ZuzycieIlosc")
                        .HasColumnName("ZUZYCIEILOSC");

                    b.Property<string>("ZuzycieIloscUmorzenia")
                        .HasColumnName("ZUZYCIEILOSCUMORZENIA");

                    b.Property<string>("ZuzycieKwotaAkcyzy")
                        .HasColumnName("ZUZYCIEKWOTAAKCYZY");

                    b.Property<string>("ZuzycieKwotaUmorzenia")
                        .HasColumnName("ZUZYCIEKWOTAUMORZENIA");

                    b.HasKey("ID");

                    // WZ14 is the only table in this model that Up creates. Every other ToTable
                    // name refers to a table this migration leaves untouched.
                    b.ToTable("EWIDENCJEUD557_WZ14");
                });

            // RegisterTemplate2 keeps all its own columns as nullable text without length limits.
            // No check constraint or computed column is declared, so values in columns such as
            // DOSTAWAILOSCNARASTAJACO and STAN are stored exactly as written and are not derived
            // from other rows.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate2", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("ID");

                    b.Property<string>("DataDostawy")
                        .HasColumnName("DATADOSTAWY");

                    b.Property<System.DateTime>("DataModyfikacji")
                        .HasColumnName("DATAMODYFIKACJI");

                    b.Property<string>("DataWystawieniaDokDostawy")
                        .HasColumnName("DATAWYSTAWIENIADOKDOSTAWY");

                    b.Property<string>("DataZuzycia")
                        .HasColumnName("DATAZUZYCIA");

                    b.Property<string>("DostawaIlosc")
                        .HasColumnName("DOSTAWAILOSC");

                    b.Property<string>("DostawaIloscNarastajaco")
                        .HasColumnName("DOSTAWAILOSCNARASTAJACO");

                    b.Property<string>("Dostawca")
                        .HasColumnName("DOSTAWCA");

                    b.Property<int>("IDEwidencji")
                        .HasColumnName("IDEWIDENCJI");

                    b.Property<int>("IDWpisu")
                        .HasColumnName("IDWPISU");

                    b.Property<string>("IloscZuzyta")
                        .HasColumnName("ILOSCZUZYTA");

                    b.Property<string>("IloscZuzytaNarastajaco")
                        .HasColumnName("ILOSCZUZYTANARASTAJACO");

                    b.Property<string>("NazwaUzytkownika")
                        .HasColumnName("NAZWAUZYTKOWNIKA");

                    b.Property<string>("NrDokDostawy")
                        .HasColumnName("NRDOKDOSTAWY");

                    b.Property<string>("NrIdentOpakowania")
                        .HasColumnName("NRIDENTOPAKOWANIA");

                    b.Property<string>("NrIndeksu")
                        .HasColumnName("NRINDEKSU");

                    b.Property<string>("Stan")
                        .HasColumnName("STAN");

                    b.Property<string>("Uniewazniony")
                        .HasColumnName("UNIEWAZNIONY")
                        .HasMaxLength(5);

                    b.Property<string>("Uwagi")
                        .HasColumnName("UWAGI");

                    b.HasKey("ID");

                    b.ToTable("EWIDENCJEUD557_WZ2");
                });

            // RegisterTemplate3 shares the KODCN column name with templates 4, 5 and 6, and
            // NUMERREFEAD with template 6. Each is a separate nullable text column in its own
            // table, and nothing links the values across tables.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate3", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("ID");

                    b.Property<string>("DaneIdentImporetera")
                        .HasColumnName("DANEIDENTIMPORETERA");

                    b.Property<string>("DaneIdentMiejscaImportu")
                        .HasColumnName("DANEIDENTMIEJSCAIMPORTU");

                    b.Property<string>("DaneIdentPodmiotu")
                        .HasColumnName("DANEIDENTPODMIOTU");

                    b.Property<System.DateTime>("DataModyfikacji")
                        .HasColumnName("DATAMODYFIKACJI");

                    b.Property<string>("DataWyprowadzeniaWyrobow")
                        .HasColumnName("DATAWYPROWADZENIAWYROBOW");

                    b.Property<int>("IDEwidencji")
                        .HasColumnName("IDEWIDENCJI");

                    b.Property<int>("IDWpisu")
                        .HasColumnName("IDWPISU");

                    b.Property<string>("IloscWyrobowAkcyzowych")
                        .HasColumnName("ILOSCWYROBOWAKCYZOWYCH");

                    b.Property<string>("InfoOZnakowaniu")
                        .HasColumnName("INFOOZNAKOWANIU");

                    b.Property<string>("KodCN")
                        .HasColumnName("KODCN");

                    b.Property<string>("KwotaPodatku")
                        .HasColumnName("KWOTAPODATKU");

                    b.Property<string>("NazwaUzytkownika")
                        .HasColumnName("NAZWAUZYTKOWNIKA");

                    b.Property<string>("NazwaWyrobow")
                        .HasColumnName("NAZWAWYROBOW");

                    b.Property<string>("NumerIDaneZgloszenia")
                        .HasColumnName("NUMERIDANEZGLOSZENIA");

                    b.Property<string>("NumerRefEAD")
                        .HasColumnName("NUMERREFEAD");

                    b.Property<string>("Uniewazniony")
                        .HasColumnName("UNIEWAZNIONY")
                        .HasMaxLength(5);

                    b.HasKey("ID");

                    b.ToTable("EWIDENCJEUD557_WZ3");
                });

            // RegisterTemplate4 and RegisterTemplate5 share KODCN, DATANRDOK, NAZWAWYROBUGOT,
            // ILOSCWYRNIEOBJZWOL, ILOSCWYRZEROAKC and ILOSCWYRZWOL. Template 4 pairs STAWKAWARTOP
            // with WARTOSCOP, while template 5 uses STAWKAWARTOPAL and WARTOSCOPAL, so code moving
            // values between the two tables has to map those names.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate4", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("ID");

                    b.Property<System.DateTime>("DataModyfikacji")
                        .HasColumnName("DATAMODYFIKACJI");

                    b.Property<string>("DataNrDok")
                        .HasColumnName("DATANRDOK");

                    b.Property<string>("DataSprzedazy")
                        .HasColumnName("DATASPRZEDAZY");

                    b.Property<int>("IDEwidencji")
                        .HasColumnName("IDEWIDENCJI");

                    b.Property<int>("IDWpisu")
                        .HasColumnName("IDWPISU");

                    b.Property<string>("IloscWyrNieobjZwol")
                        .HasColumnName("ILOSCWYRNIEOBJZWOL");

                    b.Property<string>("IloscWyrZeroAkc")
                        .HasColumnName("ILOSCWYRZEROAKC");

                    b.Property<string>("IloscWyrZwol")
                        .HasColumnName("ILOSCWYRZWOL");

                    b.Property<string>("IloscWyrobuGaz")
                        .HasColumnName("ILOSCWYROBUGAZ");

                    b.Property<string>("KodCN")
                        .HasColumnName("KODCN");

                    b.Property<string>("Nabywca")
                        .HasColumnName("NABYWCA");

                    b.Property<string>("NazwaUzytkownika")
                        .HasColumnName("NAZWAUZYTKOWNIKA");

                    b.Property<string>("NazwaWyrobuGot")
                        .HasColumnName("NAZWAWYROBUGOT");

                    b.Property<string>("StawkaWartOp")
                        .HasColumnName("STAWKAWARTOP");

                    b.Property<string>("Uniewazniony")
                        .HasColumnName("UNIEWAZNIONY")
                        .HasMaxLength(5);

                    b.Property<string>("WartoscOp")
                        .HasColumnName("WARTOSCOP");

                    b.HasKey("ID");

                    b.ToTable("EWIDENCJEUD557_WZ4");
                });

            // Each of RegisterTemplate5's ten ILOSCWYR columns is a separate nullable text column,
            // and the model derives none of them from the others.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate5", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("ID");

                    b.Property<string>("DaneKontrahentow")
                        .HasColumnName("DANEKONTRAHENTOW");

                    b.Property<string>("DataCzynnosci")
                        .HasColumnName("DATACZYNNOSCI");

                    b.Property<System.DateTime>("DataModyfikacji")
                        .HasColumnName("DATAMODYFIKACJI");

                    b.Property<string>("DataNrDok")
                        .HasColumnName("DATANRDOK");

                    b.Property<int>("IDEwidencji")
                        .HasColumnName("IDEWIDENCJI");

                    b.Property<int>("IDWpisu")
                        .HasColumnName("IDWPISU");

                    b.Property<string>("IloscWyrDost")
                        .HasColumnName("ILOSCWYRDOST");

                    b.Property<string>("IloscWyrExp")
                        .HasColumnName("ILOSCWYREXP");

                    b.Property<string>("IloscWyrImp")
                        .HasColumnName("ILOSCWYRIMP");

                    b.Property<string>("IloscWyrNabyt")
                        .HasColumnName("ILOSCWYRNABYT");

                    b.Property<string>("IloscWyrNabytKraj")
                        .HasColumnName("ILOSCWYRNABYTKRAJ");

                    b.Property<string>("IloscWyrNieobjZwol")
                        .HasColumnName("ILOSCWYRNIEOBJZWOL");

                    b.Property<string>("IloscWyrSprzedKraj")
                        .HasColumnName("ILOSCWYRSPRZEDKRAJ");

                    b.Property<string>("IloscWyrWyprod")
                        .HasColumnName("ILOSCWYRWYPROD");

                    b.Property<string>("IloscWyrZeroAkc")
                        .HasColumnName("ILOSCWYRZEROAKC");

                    b.Property<string>("IloscWyrZwol")
                        .HasColumnName("ILOSCWYRZWOL");

                    b.Property<string>("KodCN")
                        .HasColumnName("KODCN");

                    b.Property<string>("NazwaUzytkownika")
                        .HasColumnName("NAZWAUZYTKOWNIKA");

                    b.Property<string>("NazwaWyrobuGot")
                        .HasColumnName("NAZWAWYROBUGOT");

                    b.Property<string>("StawkaWartOpal")
                        .HasColumnName("STAWKAWARTOPAL");

                    b.Property<string>("Uniewazniony")
                        .HasColumnName("UNIEWAZNIONY")
                        .HasMaxLength(5);

                    b.Property<string>("WartoscOpal")
                        .HasColumnName("WARTOSCOPAL");

                    b.HasKey("ID");

                    b.ToTable("EWIDENCJEUD557_WZ5");
                });

            // RegisterTemplate6 holds NUMERREFEAD and NUMERREFEADZAST as separate nullable text
            // columns. No constraint ties either to the NUMERREFEAD column of template 3.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate6", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("ID");

                    b.Property<string>("DanePodmiotuWysylWyr")
                        .HasColumnName("DANEPODMIOTUWYSYLWYR");

                    b.Property<string>("DaneZglaszajacego")
                        .HasColumnName("DANEZGLASZAJACEGO");

                    b.Property<System.DateTime>("DataModyfikacji")
                        .HasColumnName("DATAMODYFIKACJI");

                    b.Property<string>("DataWprowWyrDoMiejscaOdbioru")
                        .HasColumnName("DATAWPROWWYRDOMIEJSCAODBIORU");

                    b.Property<string>("DataZaplatyPodAkcyz")
                        .HasColumnName("DATAZAPLATYPODAKCYZ");

                    b.Property<int>("IDEwidencji")
                        .HasColumnName("IDEWIDENCJI");

                    b.Property<int>("IDWpisu")
                        .HasColumnName("IDWPISU");

                    b.Property<string>("IloscWyrAkcyzDlaUstOpodat")
                        .HasColumnName("ILOSCWYRAKCYZDLAUSTOPODAT");

                    b.Property<string>("InfoOZnakachAkcyzy")
                        .HasColumnName("INFOOZNAKACHAKCYZY");

                    b.Property<string>("KodCN")
                        .HasColumnName("KODCN");

                    b.Property<string>("KwotaAkcyzDoZaplaty")
                        .HasColumnName("KWOTAAKCYZDOZAPLATY");

                    b.Property<string>("NazwaUzytkownika")
                        .HasColumnName("NAZWAUZYTKOWNIKA");

                    b.Property<string>("NazwaWyrAkcyz")
                        .HasColumnName("NAZWAWYRAKCYZ");

                    b.Property<string>("NumerRefEAD")
                        .HasColumnName("NUMERREFEAD");

                    b.Property<string>("NumerRefEADZast")
                        .HasColumnName("NUMERREFEADZAST");

                    b.Property<string>("StawkaPodatku")
                        .HasColumnName("STAWKAPODATKU");

                    b.Property<string>("StopniePlato")
                        .HasColumnName("STOPNIEPLATO");

                    b.Property<string>("Uniewazniony")
                        .HasColumnName("UNIEWAZNIONY")
                        .HasMaxLength(5);

                    b.HasKey("ID");

                    b.ToTable("EWIDENCJEUD557_WZ6");
                });

            // RegisterTemplate7 shares many column names with RegisterTemplate1, such as DANEZADT,
            // DATAPRZYJECIAWYDANIA, ETYLENPROPYLENBUTYLENBUTADIEN, NAZWAWYROBU, NRSAD, PROPAN,
            // PRZYJETO, ROZCHODZZAWIESZONAAKCYZA and UBYTKI. It names others differently, for
            // instance BUTAN against BUTANY and ILOSCPRODUKCJI against ILOSCPRODUKCJIKG, so
            // columns cannot be copied between the two tables by name alone.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate7", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("ID");

                    b.Property<string>("Butan")
                        .HasColumnName("BUTAN");

                    b.Property<string>("DaneIdentOsobySkladajacej")
                        .HasColumnName("DANEIDENTOSOBYSKLADAJACEJ");

                    b.Property<string>("DaneIdentyfikacyjneDostawcy")
                        .HasColumnName("DANEIDENTYFIKACYJNEDOSTAWCY");

                    b.Property<string>("DaneIdentyfikacyjneOdbiorcy")
                        .HasColumnName("DANEIDENTYFIKACYJNEODBIORCY");

                    b.Property<string>("DaneZADT")
                        .HasColumnName("DANEZADT");

                    b.Property<System.DateTime>("DataModyfikacji")
                        .HasColumnName("DATAMODYFIKACJI");

                    b.Property<string>("DataProdukcjiLubPrzetwarzania")
                        .HasColumnName("DATAPRODUKCJILUBPRZETWARZANIA");

                    b.Property<string>("DataPrzyjeciaWydania")
                        .HasColumnName("DATAPRZYJECIAWYDANIA");

                    b.Property<string>("DataZlozDokumPodatkowej")
                        .HasColumnName("DATAZLOZDOKUMPODATKOWEJ");

                    b.Property<string>("EtylenPropylenButylenButadien")
                        .HasColumnName("ETYLENPROPYLENBUTYLENBUTADIEN");

                    b.Property<int>("IDEwidencji")
                        .HasColumnName("IDEWIDENCJI");

                    b.Property<int>("IDWpisu")
                        .HasColumnName("IDWPISU");

                    b.Property<string>("IloscProdukcji")
                        .HasColumnName("ILOSCPRODUKCJI");

                    b.Property<string>("MiejsceWyrobowWSkladzie")
                        .HasColumnName("MIEJSCEWYROBOWWSKLADZIE");

                    b.Property<string>("NazwaUzytkownika")
                        .HasColumnName("NAZWAUZYTKOWNIKA");

                    b.Property<string>("NazwaWyrobu")
                        .HasColumnName("NAZWAWYROBU");

                    b.Property<string>("NrSAD")
                        .HasColumnName("NRSAD");

                    b.Property<string>("PozostalePropanButan")
                        .HasColumnName("POZOSTALEPROPANBUTAN");

                    b.Property<string>("Propan")
                        .HasColumnName("PROPAN");

                    b.Property<string>("Przyjeto")
                        .HasColumnName("PRZYJETO");

                    b.Property<string>("RozchodWButlachZeZwolAkcyza")
                        .HasColumnName("ROZCHODWBUTLACHZEZWOLAKCYZA");

                    b.Property<string>("RozchodZNaleznaAkcyza")
                        .HasColumnName("ROZCHODZNALEZNAAKCYZA");

                    b.Property<string>("RozchodZZawieszonaAkcyza")
                        .HasColumnName("ROZCHODZZAWIESZONAAKCYZA");

                    b.Property<string>("RozchodZeZwolAkcyzaNaCeleGrz")
                        .HasColumnName("ROZCHODZEZWOLAKCYZANACELEGRZ");

                    b.Property<string>("Ubytki")
                        .HasColumnName("UBYTKI");

                    b.Property<string>("UbytkiWTransPrzyPrzyjNorm")
                        .HasColumnName("UBYTKIWTRANSPRZYPRZYJNORM");

                    b.Property<string>("UbytkiWTransPrzyPrzyjPonad")
                        .HasColumnName("UBYTKIWTRANSPRZYPRZYJPONAD");

                    b.Property<string>("Uniewazniony")
                        .HasColumnName("UNIEWAZNIONY")
                        .HasMaxLength(5);

                    b.Property<string>("Uwagi")
                        .HasColumnName("UWAGI");

                    b.Property<string>("WartOplPaliwowejNaliczonej")
                        .HasColumnName("WARTOPLPALIWOWEJNALICZONEJ");

                    b.Property<string>("WartPodAkcyzowegoNaliczonego")
                        .HasColumnName("WARTPODAKCYZOWEGONALICZONEGO");

                    b.Property<string>("WartPodAkcyzowegoZawieszonego")
                        .HasColumnName("WARTPODAKCYZOWEGOZAWIESZONEGO");

                    b.Property<string>("WartZabezpPrzyPrzemieszczeniu")
                        .HasColumnName("WARTZABEZPPRZYPRZEMIESZCZENIU");

                    b.HasKey("ID");

                    b.ToTable("EWIDENCJEUD557_WZ7");
                });

            // RegisterTemplate8 has 33 properties: the 25 of RegisterTemplate14 plus eight more.
            // Six of those end in Konces; the other two are SprzedazIloscEkspo and
            // ZwolnienieAkcyzyIlosc.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate8", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("ID");

                    b.Property<string>("CzyZwolniona")
                        .HasColumnName("CZYZWOLNIONA");

                    b.Property<string>("CzyZwolnionaKonces")
                        .HasColumnName("CZYZWOLNIONAKONCES");

                    b.Property<string>("DataFaktury")
                        .HasColumnName("DATAFAKTURY");

                    b.Property<System.DateTime>("DataModyfikacji")
                        .HasColumnName("DATAMODYFIKACJI");

                    b.Property<int>("IDEwidencji")
                        .HasColumnName("IDEWIDENCJI");

                    b.Property<int>("IDWpisu")
                        .HasColumnName("IDWPISU");

                    b.Property<string>("Ilosc")
                        .HasColumnName("ILOSC");

                    b.Property<string>("KwotaAkcyzyDoZaplaty")
                        .HasColumnName("KWOTAAKCYZYDOZAPLATY");

                    b.Property<string>("NazwaUzytkownika")
                        .HasColumnName("NAZWAUZYTKOWNIKA");

                    b.Property<string>("NumerFaktury")
                        .HasColumnName("NUMERFAKTURY");

                    b.Property<string>("OkresDostawyDo")
                        .HasColumnName("OKRESDOSTAWYDO");

                    b.Property<string>("OkresDostawyOd")
                        .HasColumnName("OKRESDOSTAWYOD");

                    b.Property<string>("SprzedazDataFaktury")
                        .HasColumnName("SPRZEDAZDATAFAKTURY");

                    b.Property<string>("SprzedazDataFakturyKonces")
                        .HasColumnName("SPRZEDAZDATAFAKTURYKONCES");

                    b.Property<string>("SprzedazIlosc")
                        .HasColumnName("SPRZEDAZILOSC");

                    b.Property<string>("SprzedazIloscEkspo")
                        .HasColumnName("SPRZEDAZILOSCEKSPO");

                    b.Property<string>("SprzedazIloscKonces")
                        .HasColumnName("SPRZEDAZILOSCKONCES");

                    b.Property<string>("SprzedazNumerFaktury")
                        .HasColumnName("SPRZEDAZNUMERFAKTURY");

                    b.Property<string>("SprzedazNumerFakturyKonces")
                        .HasColumnName("SPRZEDAZNUMERFAKTURYKONCES");

                    b.Property<string>("SprzedazOkresDostawyDo")
                        .HasColumnName("SPRZEDAZOKRESDOSTAWYDO");

                    b.Property<string>("SprzedazOkresDostawyDoKonces")
                        .HasColumnName("SPRZEDAZOKRESDOSTAWYDOKONCES");

                    b.Property<string>("SprzedazOkresDostawyOd")
                        .HasColumnName("SPRZEDAZOKRESDOSTAWYOD");

                    b.Property<string>("SprzedazOkresDostawyOdKonces")
                        .HasColumnName("SPRZEDAZOKRESDOSTAWYODKONCES");

                    b.Property<string>("StratyDystrybucji")
                        .HasColumnName("STRATYDYSTRYBUCJI");

                    b.Property<string>("Uniewazniony")
                        .HasColumnName("UNIEWAZNIONY")
                        .HasMaxLength(5);

                    b.Property<string>("Uwagi")
                        .HasColumnName("UWAGI");

                    b.Property<string>("ZuzycieData")
                        .HasColumnName("ZUZYCIEDATA");

                    b.Property<string>("ZuzycieIlosc")
                        .HasColumnName("ZUZYCIEILOSC");

                    b.Property<string>("ZuzycieIloscUmorzenia")
                        .HasColumnName("ZUZYCIEILOSCUMORZENIA");

                    b.Property<string>("ZuzycieKwotaAkcyzy")
                        .HasColumnName("ZUZYCIEKWOTAAKCYZY");

                    b.Property<string>("ZuzycieKwotaUmorzenia")
                        .HasColumnName("ZUZYCIEKWOTAUMORZENIA");

                    b.Property<string>("ZwolnienieAkcyzyIlosc")
                        .HasColumnName("ZWOLNIENIEAKCYZYILOSC");

                    b.HasKey("ID");

                    b.ToTable("EWIDENCJEUD557_WZ8");
                });

            // RegisterTemplate9 adds SPRZEDAZM3, NAZWAKODCN, NAZWAADRESDOSTAWCY and DATAZUZYCIA to
            // the GJ and M3 columns it shares with template 10. Like those, they are nullable
            // text.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate9", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("ID");

                    b.Property<System.DateTime>("DataModyfikacji")
                        .HasColumnName("DATAMODYFIKACJI");

                    b.Property<string>("DataWystawienia")
                        .HasColumnName("DATAWYSTAWIENIA");

                    b.Property<string>("DataZuzycia")
                        .HasColumnName("DATAZUZYCIA");

                    b.Property<int>("IDEwidencji")
                        .HasColumnName("IDEWIDENCJI");

                    b.Property<int>("IDWpisu")
                        .HasColumnName("IDWPISU");

                    b.Property<string>("IloscGJ")
                        .HasColumnName("ILOSCGJ");

                    b.Property<string>("IloscM3")
                        .HasColumnName("ILOSCM3");

                    b.Property<string>("NazwaAdresDostawcy")
                        .HasColumnName("NAZWAADRESDOSTAWCY");

                    b.Property<string>("NazwaKodCN")
                        .HasColumnName("NAZWAKODCN");

                    b.Property<string>("NazwaUzytkownika")
                        .HasColumnName("NAZWAUZYTKOWNIKA");

                    b.Property<string>("NieobjeteGJ")
                        .HasColumnName("NIEOBJETEGJ");

                    b.Property<string>("NieobjeteM3")
                        .HasColumnName("NIEOBJETEM3");

                    b.Property<string>("NrFaktury")
                        .HasColumnName("NRFAKTURY");

                    b.Property<string>("SprzedazM3")
                        .HasColumnName("SPRZEDAZM3");

                    b.Property<string>("Uniewazniony")
                        .HasColumnName("UNIEWAZNIONY")
                        .HasMaxLength(5);

                    b.Property<string>("Uwagi")
                        .HasColumnName("UWAGI");

                    b.Property<string>("ZwolnioneGJ")
                        .HasColumnName("ZWOLNIONEGJ");

                    b.Property<string>("ZwolnioneM3")
                        .HasColumnName("ZWOLNIONEM3");

                    b.HasKey("ID");

                    b.ToTable("EWIDENCJEUD557_WZ9");
                });

            // RegisterTemplateTest is the smallest template: the six shared columns plus
            // NAZWAWYROBU, mapped to EWIDENCJEUD557_WZTEST. Its UNIEWAZNIONY column keeps the same
            // 5-character limit as the others.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplateTest", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("ID");

                    b.Property<System.DateTime>("DataModyfikacji")
                        .HasColumnName("DATAMODYFIKACJI");

                    b.Property<int>("IDEwidencji")
                        .HasColumnName("IDEWIDENCJI");

                    b.Property<int>("IDWpisu")
                        .HasColumnName("IDWPISU");

                    b.Property<string>("NazwaUzytkownika")
                        .HasColumnName("NAZWAUZYTKOWNIKA");

                    b.Property<string>("NazwaWyrobu")
                        .HasColumnName("NAZWAWYROBU");

                    b.Property<string>("Uniewazniony")
                        .HasColumnName("UNIEWAZNIONY")
                        .HasMaxLength(5);

                    b.HasKey("ID");

                    b.ToTable("EWIDENCJEUD557_WZTEST");
                });

            // UserRegister rows hold DICTIONARYASXML as nullable text without a length limit, and
            // two non-null integers, EWIDENCJAAKTYWNA and TEMPLATE. TEMPLATE has no relationship
            // to any table in this model, so the database does not check its value against the
            // template tables. Because int cannot be null, an entity saved without setting
            // TEMPLATE stores 0.
            modelBuilder.Entity("EwidencjeNET.Models.UserRegister", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("ID");

                    b.Property<string>("DictionaryAsXml")
                        .HasColumnName("DICTIONARYASXML");

                    b.Property<int>("EwidencjaAktywna")
                        .HasColumnName("EWIDENCJAAKTYWNA");

                    b.Property<string>("NameFromUser")
                        .HasColumnName("NAMEFROMUSER");

                    b.Property<int>("Template")
                        .HasColumnName("TEMPLATE");

                    b.HasKey("ID");

                    // With this entity the model holds 18 entities, each mapped to its own
                    // EWIDENCJEUD557_ table. Up creates only one of them.
                    b.ToTable("EWIDENCJEUD557_USERREG");
                });
        }
    }
}
