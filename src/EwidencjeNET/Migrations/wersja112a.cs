/*
 * Declares the Entity Framework Core migration that brings the EWIDENCJEUD557_WZTEST table's
 * column names to upper case, plus the full model that results. Up renames six mixed-case columns
 * to their upper-case forms and Down renames them back. The migrator calls one or the other when
 * moving the database forward or back past this migration. BuildTargetModel does not touch the
 * database. It describes every entity, column, key and table as they stand once Up has run, and EF
 * reads it as this migration's target model. The WZTEST entity in that model lists the same
 * upper-case column names that Up produces.
 */
namespace EwidencjeNET.Migrations {
    using System;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore;
    using Ewidencje.Database;

    /// <summary>
    /// DbContext binds the migration to TemplatesContext, so the tools only apply it for that
    /// context. The Migration ID is the string EF sorts migrations by and stores in its history
    /// table once Up has run, so changing it makes EF treat this as a different, unapplied
    /// migration.
    /// </summary>
    [DbContext(typeof(TemplatesContext))]
    [Migration("20211102103214_wersja112a")]
    public class wersja112a : Migration {
        /// <summary>
        /// Moves the schema forward by renaming columns one by one. ID is the only column of the
        /// table that is not renamed, since it is already upper case in the target model. Each call
        /// only adds a rename operation to migrationBuilder's list, and EF turns that list into SQL
        /// after Up returns. The renames share no names, so their order does not matter.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // RenameColumn takes the current column name, the table and the new name, and it
            // checks neither that the column exists nor that the new name is free. The database
            // reports those problems only when the generated SQL runs.
            try {
                // Worked example: the column Uniewazniony becomes UNIEWAZNIONY, which is the name
                // HasColumnName gives the Uniewazniony property of RegisterTemplateTest in the
                // target model below.
                migrationBuilder.RenameColumn(name: "Uniewazniony", table: "EWIDENCJEUD557_WZTEST", newName: "UNIEWAZNIONY");
                migrationBuilder.RenameColumn(name: "NazwaWyrobu", table: "EWIDENCJEUD557_WZTEST", newName: "NAZWAWYROBU");
                // The property name in the model stays NazwaUzytkownika, and only the column
                // behind it changes to NAZWAUZYTKOWNIKA, so code using the property is not
                // affected by this rename.
                migrationBuilder.RenameColumn(name: "NazwaUzytkownika", table: "EWIDENCJEUD557_WZTEST", newName: "NAZWAUZYTKOWNIKA");
                // The two int columns IDWpisu and IDEwidencji are renamed the same way as the
                // string columns, because a rename keeps each column's type and data.
                migrationBuilder.RenameColumn(name: "IDWpisu", table: "EWIDENCJEUD557_WZTEST", newName: "IDWPISU");
                migrationBuilder.RenameColumn(name: "IDEwidencji", table: "EWIDENCJEUD557_WZTEST", newName: "IDEWIDENCJI");
                // After this last call, every one of the seven columns of EWIDENCJEUD557_WZTEST
                // has an upper-case name: the six renamed here plus ID.
                migrationBuilder.RenameColumn(name: "DataModyfikacji", table: "EWIDENCJEUD557_WZTEST",  newName: "DATAMODYFIKACJI");
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Reverses Up exactly: each call swaps the name and newName of the matching Up call, so
        /// running Up and then Down gives back the original mixed-case columns. Down runs when the
        /// database is migrated back to a migration that sorts before this one.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The reverse renames run in the same column order as in Up. No two of them touch the
            // same column, so this order is as valid as any other.
            try {
                migrationBuilder.RenameColumn(name: "UNIEWAZNIONY", table: "EWIDENCJEUD557_WZTEST", newName: "Uniewazniony");
                migrationBuilder.RenameColumn(name: "NAZWAWYROBU", table: "EWIDENCJEUD557_WZTEST", newName: "NazwaWyrobu");
                migrationBuilder.RenameColumn(name: "NAZWAUZYTKOWNIKA", table: "EWIDENCJEUD557_WZTEST", newName: "NazwaUzytkownika");
                migrationBuilder.RenameColumn(name: "IDWPISU", table: "EWIDENCJEUD557_WZTEST", newName: "IDWpisu");
                migrationBuilder.RenameColumn(name: "IDEWIDENCJI", table: "EWIDENCJEUD557_WZTEST", newName: "IDEwidencji");
                // Once this runs, the WZTEST table again has the mixed-case DataModyfikacji
                // column. The model from the previous migration expects that name, not the
                // upper-case one.
                migrationBuilder.RenameColumn(name: "DATAMODYFIKACJI", table: "EWIDENCJEUD557_WZTEST", newName: "DataModyfikacji");
            }
            catch (Exception ex) { }
        }

        protected override void BuildTargetModel(ModelBuilder modelBuilder) {
#pragma warning disable 612, 618
            // ProductVersion records the EF Core version that built this model.
            // MaxIdentifierLength 31 caps names EF builds itself, such as the primary key name PK_
            // plus table: PK_EWIDENCJEUD557_WZTEST has 24 characters and fits. The longest
            // explicit column names here, such as WARTPODAKCYZOWEGOZAWIESZONEGO, have 29. The
            // ValueGenerationStrategy annotation makes generated int keys identity columns.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.6-servicing-10079")
                .HasAnnotation("Relational:MaxIdentifierLength", 31)
                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // The entity string is matched to a CLR type by its full name. This entity's type sits
            // under the Ewidencje.Models namespace, unlike the EwidencjeNET.Models types of all
            // the other entities in this model.
            modelBuilder.Entity("Ewidencje.Models.ChangeLog", b => {
                // ID is an int with ValueGeneratedOnAdd, so under the model's IdentityColumn
                // strategy the database assigns it on insert and a new object's ID value is not
                // written.
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd()
                    .HasColumnName("ID");

                // DateTime is a non-nullable CLR type, so the column is required. Every string
                // property in this model has no IsRequired call, so each of those columns accepts
                // NULL.
                b.Property<DateTime>("DataModyfikacji")
                    .HasColumnName("DATAMODYFIKACJI");

                b.Property<string>("EntityName")
                    .HasColumnName("ENTITYNAME");

                b.Property<string>("NazwaUzytkownika")
                    .HasColumnName("NAZWAUZYTKOWNIKA");

                // NewValue and OldValue are plain strings with no max length, so whatever text is
                // put in them maps to the provider's default string type.
                b.Property<string>("NewValue")
                    .HasColumnName("NEWVALUE");

                b.Property<string>("OldValue")
                    .HasColumnName("OLDVALUE");

                // PrimaryKeyValue is stored as a string, not as an int like ID, so the key it
                // holds is kept as text.
                b.Property<string>("PrimaryKeyValue")
                    .HasColumnName("PRIMARYKEYVALUE");

                b.Property<string>("PropertyDisplayName")
                    .HasColumnName("PROPERTYDISPLAYNAME");

                b.Property<string>("PropertyName")
                    .HasColumnName("PROPERTYNAME");

                // HasKey on the single ID property makes it the primary key. Every entity in this
                // model uses the same single-column ID key.
                b.HasKey("ID");

                // ToTable sets the real table name. Every table name here shares the
                // EWIDENCJEUD557_ prefix, and each column is named separately with HasColumnName.
                b.ToTable("EWIDENCJEUD557_CHANGELOG");
            });

            // The Locks entity has the same identity ID key as the others, plus an int LockID,
            // which is a separate, required column with no value generation.
            modelBuilder.Entity("EwidencjeNET.Models.Locks", b => {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd()
                    .HasColumnName("ID");

                b.Property<int>("LockID")
                    .HasColumnName("LOCKID");

                b.Property<string>("LockType")
                    .HasColumnName("LOCKTYPE");

                // SessionGuid is the only string in Locks with a length cap: HasMaxLength(128)
                // limits the column to 128 characters, and a longer value is refused by the
                // database.
                b.Property<string>("SessionGuid")
                    .HasColumnName("SESSIONGUID")
                    .HasMaxLength(128);

                // StartDate is a required DateTime, so every Locks row must carry a value for it.
                b.Property<DateTime>("StartDate")
                    .HasColumnName("STARTDATE");

                b.Property<string>("UserName")
                    .HasColumnName("USERNAME");

                b.HasKey("ID");

                b.ToTable("EWIDENCJEUD557_LOCKS");
            });

            // Each RegisterTemplate entity has its own table, WZ1 to WZ10, and they share a common
            // set of columns: ID, DataModyfikacji, IDEwidencji, IDWpisu, NazwaUzytkownika and
            // Uniewazniony. The rest of their columns differ from template to template.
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

                // As in every template, DataModyfikacji is the one DateTime column, while dates
                // such as DataProd are strings, so the database does not check their format.
                b.Property<DateTime>("DataModyfikacji")
                    .HasColumnName("DATAMODYFIKACJI");

                b.Property<string>("DataProd")
                    .HasColumnName("DATAPROD");

                b.Property<string>("DataPrzyjeciaWydania")
                    .HasColumnName("DATAPRZYJECIAWYDANIA");

                b.Property<string>("DataZlozeniaDokumentacji")
                    .HasColumnName("DATAZLOZENIADOKUMENTACJI");

                b.Property<string>("EtylenPropylenButylenButadien")
                    .HasColumnName("ETYLENPROPYLENBUTYLENBUTADIEN");

                // IDEwidencji and IDWpisu are required ints with no key, index or foreign key
                // declared on them in this model, so no link to another table is enforced.
                b.Property<int>("IDEwidencji")
                    .HasColumnName("IDEWIDENCJI");

                b.Property<int>("IDWpisu")
                    .HasColumnName("IDWPISU");

                // Amounts such as IloscProdukcjiKg are held as strings, not numbers, so sums or
                // comparisons need a conversion outside the database.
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

                // Uniewazniony is capped at 5 characters by HasMaxLength(5). The same cap appears
                // on this column in every template, including the test one.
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

                b.HasKey("ID");

                // RegisterTemplate1 maps to EWIDENCJEUD557_WZ1, and the digit in each table name
                // follows the number in the entity's type name.
                b.ToTable("EWIDENCJEUD557_WZ1");
            });

            // RegisterTemplate10 holds the shared columns plus its own pairs of GJ and M3 amounts,
            // all stored as unbounded, nullable strings.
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

                // IloscGJ and IloscM3 are two separate string columns, so nothing keeps them
                // consistent with each other.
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

                // Same five-character Uniewazniony cap as in the other templates. A value of six
                // characters or more makes the insert or update fail.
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

                // Table EWIDENCJEUD557_WZ10. Its entity is listed after RegisterTemplate1 and
                // before RegisterTemplate2 because the type names sort as strings.
                b.ToTable("EWIDENCJEUD557_WZ10");
            });

            // RegisterTemplate2 adds delivery and usage columns, including running totals such as
            // DostawaIloscNarastajaco, all kept as strings.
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

                // DostawaIloscNarastajaco and IloscZuzytaNarastajaco are ordinary columns with no
                // computed definition, so the database stores whatever value is written to them.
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

                // Table EWIDENCJEUD557_WZ2.
                b.ToTable("EWIDENCJEUD557_WZ2");
            });

            // RegisterTemplate3 carries no Uwagi column, unlike templates 1, 2, 7, 8, 9 and 10.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate3", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd()
                    .HasColumnName("ID");

                // The property and column DaneIdentImporetera are used exactly as spelled here,
                // and the model class must have a property with this exact name.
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

                // KodCN appears in templates 3 to 6 as a nullable string with no length limit.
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

                // Table EWIDENCJEUD557_WZ3.
                b.ToTable("EWIDENCJEUD557_WZ3");
            });

            // RegisterTemplate4 has the shared columns plus sale and quantity strings. Like
            // template 3, it has no Uwagi column.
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

                // IloscWyrNieobjZwol, IloscWyrZeroAkc and IloscWyrZwol use the same column names
                // in templates 4 and 5, but each template has its own table.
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

                // Table EWIDENCJEUD557_WZ4.
                b.ToTable("EWIDENCJEUD557_WZ4");
            });

            // RegisterTemplate5 extends the template 4 layout with quantities for import, export,
            // purchase and production. StawkaWartOpal and WartoscOpal stand in place of
            // StawkaWartOp and WartoscOp.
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

                // Table EWIDENCJEUD557_WZ5.
                b.ToTable("EWIDENCJEUD557_WZ5");
            });

            // RegisterTemplate6 holds dates, quantities and amounts as strings like the others.
            // NumerRefEAD also appears in template 3, and NumerRefEADZast is found only here.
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

                // DataZaplatyPodAkcyz is a string column, so an empty or non-date value is stored
                // as given.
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

                // Table EWIDENCJEUD557_WZ6.
                b.ToTable("EWIDENCJEUD557_WZ6");
            });

            // RegisterTemplate7 shares several column names with template 1, such as Propan,
            // PozostalePropanButan, NrSAD and DaneZADT, but it spells out longer names for the
            // rest and maps to its own table.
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

                // DataProdukcjiLubPrzetwarzania has 29 characters, inside the 31-character
                // MaxIdentifierLength set at the top of the model.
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

                // Table EWIDENCJEUD557_WZ7.
                b.ToTable("EWIDENCJEUD557_WZ7");
            });

            // RegisterTemplate8 groups its columns by prefix: plain, Sprzedaz and Zuzycie. Each
            // group is a set of independent nullable strings.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate8", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd()
                    .HasColumnName("ID");

                b.Property<string>("CzyZwolniona")
                    .HasColumnName("CZYZWOLNIONA");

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

                // OkresDostawyOd and OkresDostawyDo are two unrelated strings, so the database
                // does not check that one comes before the other.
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

                // Table EWIDENCJEUD557_WZ8.
                b.ToTable("EWIDENCJEUD557_WZ8");
            });

            // RegisterTemplate9 mirrors much of template 10, with the same GJ and M3 column pairs,
            // NrFaktury and DataWystawienia, plus its own DataZuzycia, NazwaKodCN, SprzedazM3 and
            // NazwaAdresDostawcy.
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

                // Table EWIDENCJEUD557_WZ9.
                b.ToTable("EWIDENCJEUD557_WZ9");
            });

            // RegisterTemplateTest holds only the shared columns plus NazwaWyrobu. Its column
            // names are exactly those that Up creates, so this entity and the renames in Up must
            // be changed together.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplateTest", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd()
                    .HasColumnName("ID");

                // DATAMODYFIKACJI here matches the newName of the last rename in Up, and its
                // counterpart in Down turns it back into DataModyfikacji.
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

                // Table EWIDENCJEUD557_WZTEST, the only table named in the Up and Down operations
                // of this migration.
                b.ToTable("EWIDENCJEUD557_WZTEST");
            });

            // UserRegister maps to EWIDENCJEUD557_USERREG and keeps the same identity ID key as
            // every other entity here.
            modelBuilder.Entity("EwidencjeNET.Models.UserRegister", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd()
                    .HasColumnName("ID");

                // DictionaryAsXml is an unbounded, nullable string, so the database does not check
                // that its content is XML.
                b.Property<string>("DictionaryAsXml")
                    .HasColumnName("DICTIONARYASXML");

                // EwidencjaAktywna and Template are required ints. A missing value is saved as 0,
                // the CLR default, not as NULL.
                b.Property<int>("EwidencjaAktywna")
                    .HasColumnName("EWIDENCJAAKTYWNA");

                b.Property<string>("NameFromUser")
                    .HasColumnName("NAMEFROMUSER");

                b.Property<int>("Template")
                    .HasColumnName("TEMPLATE");

                b.HasKey("ID");

                // Last entity in the model. The restore after this block turns the obsolete-member
                // warnings back on for the rest of the file.
                b.ToTable("EWIDENCJEUD557_USERREG");
            });
#pragma warning restore 612, 618
        }
    }
}
