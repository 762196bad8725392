/*
 * Adds eight nullable text columns to table EWIDENCJEUD557_WZ8 when migrating forward, and drops
 * the same eight when rolling back, so Up and Down are exact inverses confined to one table.
 * BuildTargetModel sends nothing to the database. It describes the full model of TemplatesContext
 * as it stands once Up has run: seventeen entities, each mapped to a table with the
 * EWIDENCJEUD557_ prefix. EF Core compares against that description when it works out later schema
 * changes. The RegisterTemplate8 block in it carries a same-named property for every column Up
 * adds, so the two parts must change together.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;

namespace EwidencjeNET.Migrations
{
    /// <summary>
    /// Binds this migration to TemplatesContext, so it is listed and applied only when migrations
    /// run for that context; a different context in the same assembly does not pick it up.
    /// </summary>
    [DbContext(typeof(Ewidencje.Database.TemplatesContext))]
    [Migration("20221114104424_wersja117")]
    public class wersja117 : Migration
    {
        /// <summary>
        /// Every call below alters only the schema of EWIDENCJEUD557_WZ8. No existing row is
        /// rewritten and no other table is touched, so the step's cost and risk are limited to
        /// adding columns to one table.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // nullable: true lets the column be added to a table that already holds rows without
            // supplying a default; those rows read back NULL, so code reading the matching
            // RegisterTemplate8 property has to cope with null for old entries.
            migrationBuilder.AddColumn<string>(
                name: "CZYZWOLNIONAKONCES",
                table: "EWIDENCJEUD557_WZ8",
                nullable: true);

            // Declared as a string with no length, so the database stores whatever text the
            // application writes here and applies no date format, range or ordering rule; sorting
            // or comparing on this column is text comparison.
            migrationBuilder.AddColumn<string>(
                name: "SPRZEDAZDATAFAKTURYKONCES",
                table: "EWIDENCJEUD557_WZ8",
                nullable: true);

            // No HasMaxLength accompanies any added column, so each takes the provider's default
            // unbounded string type. This differs from the Uniewazniony columns in the target
            // model, which are capped at five characters.
            migrationBuilder.AddColumn<string>(
                name: "SPRZEDAZILOSCEKSPO",
                table: "EWIDENCJEUD557_WZ8",
                nullable: true);

            // The name passed here must equal HasColumnName on the RegisterTemplate8 property in
            // BuildTargetModel. If the two differed, the next model comparison would see a column
            // to drop and another to add rather than no change.
            migrationBuilder.AddColumn<string>(
                name: "SPRZEDAZILOSCKONCES",
                table: "EWIDENCJEUD557_WZ8",
                nullable: true);

            // Added alongside the existing SPRZEDAZNUMERFAKTURY column, not in place of it; the
            // target model keeps both properties, and both columns stay in the table.
            migrationBuilder.AddColumn<string>(
                name: "SPRZEDAZNUMERFAKTURYKONCES",
                table: "EWIDENCJEUD557_WZ8",
                nullable: true);

            // Together with the next column, this is the longest name added, at 28 characters
            // (SPRZEDAZ 8 + OKRES 5 + DOSTAWY 7 + DO 2 + KONCES 6). That keeps it inside the
            // 31-character identifier limit declared in BuildTargetModel.
            migrationBuilder.AddColumn<string>(
                name: "SPRZEDAZOKRESDOSTAWYDOKONCES",
                table: "EWIDENCJEUD557_WZ8",
                nullable: true);

            // Independent of the previous column: no constraint ties the pair together, so a row
            // may hold either value, both, or neither, and any ordering between them is up to the
            // application.
            migrationBuilder.AddColumn<string>(
                name: "SPRZEDAZOKRESDOSTAWYODKONCES",
                table: "EWIDENCJEUD557_WZ8",
                nullable: true);

            // Eighth and last column added; Down drops it last as well, keeping the two methods in
            // the same order one for one, which makes it easy to check that each added column is
            // removed.
            migrationBuilder.AddColumn<string>(
                name: "ZWOLNIENIEAKCYZYILOSC",
                table: "EWIDENCJEUD557_WZ8",
                nullable: true);
        }

        /// <summary>
        /// Drops the eight columns Up added, in the same order. The columns are independent, so the
        /// order has no effect on success, but any text stored in them is lost, and running Up
        /// again brings them back empty. Between the two, the RegisterTemplate8 properties for
        /// these columns have no column behind them.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back past this migration on a table with rows discards the values in this
            // column; nothing here copies them elsewhere first.
            migrationBuilder.DropColumn(
                name: "CZYZWOLNIONAKONCES",
                table: "EWIDENCJEUD557_WZ8");

            migrationBuilder.DropColumn(
                name: "SPRZEDAZDATAFAKTURYKONCES",
                table: "EWIDENCJEUD557_WZ8");

            migrationBuilder.DropColumn(
                name: "SPRZEDAZILOSCEKSPO",
                table: "EWIDENCJEUD557_WZ8");

            migrationBuilder.DropColumn(
                name: "SPRZEDAZILOSCKONCES",
                table: "EWIDENCJEUD557_WZ8");

            migrationBuilder.DropColumn(
                name: "SPRZEDAZNUMERFAKTURYKONCES",
                table: "EWIDENCJEUD557_WZ8");

            migrationBuilder.DropColumn(
                name: "SPRZEDAZOKRESDOSTAWYDOKONCES",
                table: "EWIDENCJEUD557_WZ8");

            migrationBuilder.DropColumn(
                name: "SPRZEDAZOKRESDOSTAWYODKONCES",
                table: "EWIDENCJEUD557_WZ8");

            // Names the same table as every AddColumn call in Up, which is what makes Down an
            // exact reverse and returns EWIDENCJEUD557_WZ8 to the shape the previous migration's
            // model describes.
            migrationBuilder.DropColumn(
                name: "ZWOLNIENIEAKCYZYILOSC",
                table: "EWIDENCJEUD557_WZ8");
        }

        /// <summary>
        /// Describes the complete model, not just this change: every entity, property, column name,
        /// key and table as they are after Up. Entities are named by string rather than by type, so
        /// this description keeps working even if the model classes later change shape. None of it
        /// is sent to the database.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.6-servicing-10079")
                .HasAnnotation("Relational:MaxIdentifierLength", 31)
                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // Apart from ID and DataModyfikacji, every column in this entity is a nullable string,
            // so values of any original type, including the key value and the old and new values,
            // are held only as text.
            modelBuilder.Entity("Ewidencje.Models.ChangeLog", b =>
                {
                    // ValueGeneratedOnAdd together with the model's IdentityColumn strategy leaves
                    // ID to the database on insert, so new rows should reach SaveChanges with the
                    // default value of 0 and receive their real key afterwards.
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("ID");

                    // As a non-nullable DateTime, this property maps to a required column: every
                    // row must carry a value, whereas the string columns in this block accept
                    // NULL.
                    b.Property<DateTime>("DataModyfikacji")
                        .HasColumnName("DATAMODYFIKACJI");

                    b.Property<string>("EntityName")
                        .HasColumnName("ENTITYNAME");

                    b.Property<string>("NazwaUzytkownika")
                        .HasColumnName("NAZWAUZYTKOWNIKA");

                    b.Property<string>("NewValue")
                        .HasColumnName("NEWVALUE");

                    b.Property<string>("OldValue")
                        .HasColumnName("OLDVALUE");

                    b.Property<string>("PrimaryKeyValue")
                        .HasColumnName("PRIMARYKEYVALUE");

                    b.Property<string>("PropertyDisplayName")
                        .HasColumnName("PROPERTYDISPLAYNAME");

                    b.Property<string>("PropertyName")
                        .HasColumnName("PROPERTYNAME");

                    // ID is the only key, and no index or unique constraint is declared, so two
                    // rows that differ only in ID are both allowed.
                    b.HasKey("ID");

                    // The table name is set explicitly rather than taken from the entity name, so
                    // renaming the entity type would leave the table name unchanged.
                    b.ToTable("EWIDENCJEUD557_CHANGELOG");
                });

            // Locks has its own ID key plus a separate int LockID. Nothing here makes LockID
            // unique, so several rows may share the same LockID value.
            modelBuilder.Entity("EwidencjeNET.Models.Locks", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("ID");

                    b.Property<int>("LockID")
                        .HasColumnName("LOCKID");

                    b.Property<string>("LockType")
                        .HasColumnName("LOCKTYPE");

                    // SessionGuid is the only column in this block with a length cap: the column
                    // is created with room for 128 characters, and EF reports the property as
                    // limited to that length.
                    b.Property<string>("SessionGuid")
                        .HasColumnName("SESSIONGUID")
                        .HasMaxLength(128);

                    // StartDate is a required DateTime, unlike UserName and LockType, which are
                    // nullable strings, so a row cannot be saved without a start value.
                    b.Property<DateTime>("StartDate")
                        .HasColumnName("STARTDATE");

                    b.Property<string>("UserName")
                        .HasColumnName("USERNAME");

                    b.HasKey("ID");

                    b.ToTable("EWIDENCJEUD557_LOCKS");
                });

            // All fourteen RegisterTemplate blocks share a core of ID, DataModyfikacji,
            // IDEwidencji, IDWpisu, NazwaUzytkownika and Uniewazniony, each with the same column
            // name and type; the remaining columns differ per template and are mapped one by one.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate1", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("ID");

                    // Apart from the int and DateTime core columns, every value in this template
                    // is a nullable string with no length, including names that suggest dates or
                    // amounts, so the database enforces no type, format or range on them.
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

                    b.Property<DateTime>("DataModyfikacji")
                        .HasColumnName("DATAMODYFIKACJI");

                    // DataProd is text like the other date-named columns; any parsing into a date
                    // happens outside the schema, and a null or empty value passes straight
                    // through.
                    b.Property<string>("DataProd")
                        .HasColumnName("DATAPROD");

                    b.Property<string>("DataPrzyjeciaWydania")
                        .HasColumnName("DATAPRZYJECIAWYDANIA");

                    b.Property<string>("DataZlozeniaDokumentacji")
                        .HasColumnName("DATAZLOZENIADOKUMENTACJI");

                    b.Property<string>("EtylenPropylenButylenButadien")
                        .HasColumnName("ETYLENPROPYLENBUTYLENBUTADIEN");

                    // IDEwidencji and IDWpisu are plain required ints. No relationship or foreign
                    // key is configured for them anywhere in this model, so the database does not
                    // check that they match rows in any other table.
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

                    // NrSAD, DaneZADT, Propan, PozostalePropanButan, Przyjeto, Ubytki and
                    // EtylenPropylenButylenButadien also appear in RegisterTemplate7 with
                    // identical column names, but the two tables are separate and nothing links
                    // their rows.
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

                    // HasMaxLength(5) caps Uniewazniony at five characters, and every template
                    // block repeats that same cap. Changing it in one block would surface as a
                    // schema difference for that one table only.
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

                    // Every entity in this model is keyed on ID alone; no composite or alternate
                    // key is declared anywhere.
                    b.HasKey("ID");

                    b.ToTable("EWIDENCJEUD557_WZ1");
                });

            // RegisterTemplate10 to RegisterTemplate13 come straight after RegisterTemplate1
            // because entity names sort as text, so 10 comes before 2. The order of blocks has no
            // effect on the schema.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate10", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("ID");

                    b.Property<DateTime>("DataModyfikacji")
                        .HasColumnName("DATAMODYFIKACJI");

                    b.Property<string>("DataSprzedazy")
                        .HasColumnName("DATASPRZEDAZY");

                    b.Property<string>("DataWystawienia")
                        .HasColumnName("DATAWYSTAWIENIA");

                    b.Property<int>("IDEwidencji")
                        .HasColumnName("IDEWIDENCJI");

                    b.Property<int>("IDWpisu")
                        .HasColumnName("IDWPISU");

                    // IloscGJ and IloscM3 are separate nullable strings, and nothing in the schema
                    // keeps them consistent with each other or with the Nieobjete and Zwolnione
                    // pairs further down.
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

            // Beyond the shared core, this template maps five text columns plus Uwagi, which makes
            // it one of the smallest blocks in the model.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate11", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("ID");

                    b.Property<DateTime>("DataModyfikacji")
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

            // RegisterTemplate12 declares no Uwagi column, and neither do RegisterTemplate3, 4, 5,
            // 6 and Test. Code that sets Uwagi on every template therefore has no column to write
            // to for these tables.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate12", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("ID");

                    b.Property<string>("DaneOdbiorcy")
                        .HasColumnName("DANEODBIORCY");

                    b.Property<DateTime>("DataModyfikacji")
                        .HasColumnName("DATAMODYFIKACJI");

                    // Both date-named columns in this block, DataWplatyAkcyzy and DataWyprTowaru,
                    // are unbounded text, so the database cannot order or compare them as dates.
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

                    // OznaczenieMagazynu also exists in RegisterTemplate11 under the same column
                    // name; the two values are stored independently and are not linked by any key.
                    b.Property<string>("OznaczenieMagazynu")
                        .HasColumnName("OZNACZENIEMAGAZYNU");

                    b.Property<string>("Uniewazniony")
                        .HasColumnName("UNIEWAZNIONY")
                        .HasMaxLength(5);

                    b.HasKey("ID");

                    b.ToTable("EWIDENCJEUD557_WZ12");
                });

            // RegisterTemplate13 has twelve columns whose names begin with Ilosc, more than any
            // other template. Each is an independent nullable string, and the database derives
            // none of them from the others.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate13", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("ID");

                    b.Property<string>("DaneOdbiorcy")
                        .HasColumnName("DANEODBIORCY");

                    b.Property<string>("DataDokonPlatn")
                        .HasColumnName("DATADOKONPLATN");

                    b.Property<DateTime>("DataModyfikacji")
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

            // DostawaIloscNarastajaco and IloscZuzytaNarastajaco are ordinary stored columns, not
            // computed ones. The database keeps no link between them and the per-row columns
            // beside them, so whatever code fills them has to keep them in step.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate2", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("ID");

                    b.Property<string>("DataDostawy")
                        .HasColumnName("DATADOSTAWY");

                    b.Property<DateTime>("DataModyfikacji")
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

            // RegisterTemplate3, like RegisterTemplate4, 5 and 6, carries a KodCN column stored as
            // unbounded text with no format rule, and, like those three, it has no Uwagi column.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate3", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("ID");

                    // Property and column names are matched by their exact spelling, so this
                    // mapping ties the property and column names together exactly as written;
                    // changing either side alone would show up as a schema change.
                    b.Property<string>("DaneIdentImporetera")
                        .HasColumnName("DANEIDENTIMPORETERA");

                    b.Property<string>("DaneIdentMiejscaImportu")
                        .HasColumnName("DANEIDENTMIEJSCAIMPORTU");

                    b.Property<string>("DaneIdentPodmiotu")
                        .HasColumnName("DANEIDENTPODMIOTU");

                    b.Property<DateTime>("DataModyfikacji")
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

            // RegisterTemplate4 and RegisterTemplate5 share the column names IloscWyrNieobjZwol,
            // IloscWyrZeroAkc, IloscWyrZwol, KodCN and NazwaWyrobuGot. They still live in separate
            // tables, with no link between their rows.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate4", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("ID");

                    b.Property<DateTime>("DataModyfikacji")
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

            // Apart from the shared core, all twenty remaining properties in RegisterTemplate5 are
            // nullable strings, so a row can be saved with only the core filled in.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate5", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("ID");

                    b.Property<string>("DaneKontrahentow")
                        .HasColumnName("DANEKONTRAHENTOW");

                    b.Property<string>("DataCzynnosci")
                        .HasColumnName("DATACZYNNOSCI");

                    b.Property<DateTime>("DataModyfikacji")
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

            // NumerRefEAD also appears in RegisterTemplate3 under the same column name, while
            // NumerRefEADZast appears only in this block; both are unbounded nullable text.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate6", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("ID");

                    b.Property<string>("DanePodmiotuWysylWyr")
                        .HasColumnName("DANEPODMIOTUWYSYLWYR");

                    b.Property<string>("DaneZglaszajacego")
                        .HasColumnName("DANEZGLASZAJACEGO");

                    b.Property<DateTime>("DataModyfikacji")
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

                    // StopniePlato is stored as text like the quantities around it, so any numeric
                    // handling has to parse it first and deal with null.
                    b.Property<string>("StopniePlato")
                        .HasColumnName("STOPNIEPLATO");

                    b.Property<string>("Uniewazniony")
                        .HasColumnName("UNIEWAZNIONY")
                        .HasMaxLength(5);

                    b.HasKey("ID");

                    b.ToTable("EWIDENCJEUD557_WZ6");
                });

            // Long column names in this block still fit the 31-character identifier limit; for
            // example, WARTPODAKCYZOWEGOZAWIESZONEGO has 29 characters (WART 4 + POD 3 +
            // AKCYZOWEGO 10 + ZAWIESZONEGO 12).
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

                    b.Property<DateTime>("DataModyfikacji")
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

            // This block is where Up shows in the target model: the eight properties matching the
            // added columns sit among the existing ones, each a nullable string whose column name
            // is identical to the one given to AddColumn.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate8", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("ID");

                    // CzyZwolniona was already there; CzyZwolnionaKonces, the next property, is
                    // one of the columns Up adds. They are independent strings, and no rule ties
                    // one to the other.
                    b.Property<string>("CzyZwolniona")
                        .HasColumnName("CZYZWOLNIONA");

                    b.Property<string>("CzyZwolnionaKonces")
                        .HasColumnName("CZYZWOLNIONAKONCES");

                    b.Property<string>("DataFaktury")
                        .HasColumnName("DATAFAKTURY");

                    b.Property<DateTime>("DataModyfikacji")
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

                    // Five Sprzedaz properties each gain a Konces counterpart from Up:
                    // DataFaktury, Ilosc, NumerFaktury and both OkresDostawy columns.
                    // SprzedazIloscEkspo is a second addition next to SprzedazIlosc.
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

                    // The Zuzycie columns were not touched by this migration; only the Sprzedaz,
                    // CzyZwolniona and ZwolnienieAkcyzy additions differ from the previous model.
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

                    // ZwolnienieAkcyzyIlosc sorts after ZuzycieKwotaUmorzenia. Like the other
                    // additions, it appears here in name order rather than at the end of the list
                    // because it is new.
                    b.Property<string>("ZwolnienieAkcyzyIlosc")
                        .HasColumnName("ZWOLNIENIEAKCYZYILOSC");

                    b.HasKey("ID");

                    // The table named here is the one every AddColumn and DropColumn call in this
                    // migration targets.
                    b.ToTable("EWIDENCJEUD557_WZ8");
                });

            // RegisterTemplate9 has many of the same column names as RegisterTemplate10: IloscGJ,
            // IloscM3, the Nieobjete and Zwolnione pairs, NrFaktury and DataWystawienia. Each
            // entity maps to its own table, so a change to one does not reach the other.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate9", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("ID");

                    b.Property<DateTime>("DataModyfikacji")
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

                    // SprzedazM3 exists only in this template; RegisterTemplate10 has no matching
                    // column.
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

            // RegisterTemplateTest holds the shared core plus NazwaWyrobu and no Uwagi. Its table,
            // EWIDENCJEUD557_WZTEST, is part of the model and is kept in step in the same way as
            // the numbered templates.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplateTest", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("ID");

                    b.Property<DateTime>("DataModyfikacji")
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

            // UserRegister has an int Template column, but no relationship to any template entity
            // is declared, so the database does not check that its value corresponds to an
            // existing template table.
            modelBuilder.Entity("EwidencjeNET.Models.UserRegister", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("ID");

                    // DictionaryAsXml is an unbounded nullable string. The database does not
                    // validate its content, so parsing and format rules live entirely in the code
                    // that reads and writes it.
                    b.Property<string>("DictionaryAsXml")
                        .HasColumnName("DICTIONARYASXML");

                    // EwidencjaAktywna is a required int rather than a bool, so the column accepts
                    // any int value, not only 0 and 1.
                    b.Property<int>("EwidencjaAktywna")
                        .HasColumnName("EWIDENCJAAKTYWNA");

                    b.Property<string>("NameFromUser")
                        .HasColumnName("NAMEFROMUSER");

                    b.Property<int>("Template")
                        .HasColumnName("TEMPLATE");

                    b.HasKey("ID");

                    // Last entity of the model; the warnings disabled before the first builder
                    // call are restored right after this block.
                    b.ToTable("EWIDENCJEUD557_USERREG");
                });
#pragma warning restore 612, 618
        }
    }
}
