/*
 * Renames one column of the EWIDENCJEUD557_WZ2 table from DATAZUŻYCIA to DATAZUZYCIA, and records
 * the entity model TemplatesContext expects once that rename is in place. Up performs the rename
 * and Down restores the old name, so the two must stay exact mirrors for a rollback followed by a
 * reapply to round-trip. BuildTargetModel touches no database; it describes fourteen entity types,
 * eleven of them RegisterTemplate tables, as they stand after Up. The new column name differs from
 * the DataZuzycia property mapped into WZ2 only in letter case.
 */
using Ewidencje.Database;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace EwidencjeNET.Migrations
{
    /// <summary>
    /// DbContext binds this migration to TemplatesContext, so it is applied only when that context
    /// is the one being migrated. The ID string in the Migration attribute is what gets written to
    /// the migrations history table once Up succeeds, and migrations are ordered by that ID.
    /// </summary>
    [DbContext(typeof(TemplatesContext))]
    [Migration("20211012114646_wersja112")]
    public class wersja112 : Migration
    {
        /// <summary>
        /// Renaming instead of dropping and re-adding the column means rows already stored in WZ2
        /// keep their values under the new name.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Arguments run name, table, newName. Only the name changes; the column's type,
            // nullability and contents stay as they were. If no column called DATAZUŻYCIA exists
            // in that table, the database reports an error and Up fails.
            migrationBuilder.RenameColumn("DATAZUŻYCIA", "EWIDENCJEUD557_WZ2", "DATAZUZYCIA");
        }

        /// <summary>
        /// Exact inverse of Up, turning DATAZUZYCIA back into DATAZUŻYCIA in the same table. Any
        /// change to the names in Up has to be repeated here in reverse, or a rollback would leave
        /// the column out of step with the previous migration's model.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.RenameColumn("DATAZUZYCIA", "EWIDENCJEUD557_WZ2", "DATAZUŻYCIA");
        }

        /// <summary>
        /// Supplies Migration.TargetModel, the model as it stands after Up; it issues no schema
        /// change itself. Editing it does not alter what Up does to the database.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Model-wide settings. MaxIdentifierLength 31 caps the names EF builds for keys and
            // similar objects, shortening longer ones; for example PK_EWIDENCJEUD557_WZTEST has 24
            // characters and is left as is. SequenceHiLo makes int keys marked ValueGeneratedOnAdd
            // draw values from a database sequence in reserved blocks, so EF can assign IDs before
            // an insert instead of reading them back afterwards.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.6-servicing-10079")
                .HasAnnotation("Relational:MaxIdentifierLength", 31)
                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.SequenceHiLo);

            // ID is the only key. DataModyfikacji is a non-nullable DateTime and therefore a NOT
            // NULL column. Every other property is a nullable string with no length limit, which
            // on SQL Server maps to nvarchar(max).
            modelBuilder.Entity("Ewidencje.Models.ChangeLog", b =>
            {
                // ValueGeneratedOnAdd on this int key works with the model-wide HiLo strategy, so
                // new rows get their ID from the sequence rather than from a value set in code.
                // The same pairing applies to every ID key below.
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<System.DateTime>("DataModyfikacji");

                b.Property<string>("EntityName");

                b.Property<string>("NazwaUzytkownika");

                b.Property<string>("NewValue");

                b.Property<string>("OldValue");

                b.Property<string>("PrimaryKeyValue");

                b.Property<string>("PropertyDisplayName");

                b.Property<string>("PropertyName");

                b.HasKey("ID");

                b.ToTable("EWIDENCJEUD557_CHANGELOG");
            });

            // SessionGuid is the only length-bounded column in this table, capped at 128
            // characters. LockID is a plain NOT NULL int with no relationship declared to any
            // other table.
            modelBuilder.Entity("EwidencjeNET.Models.Locks", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<int>("LockID");

                b.Property<string>("LockType");

                b.Property<string>("SessionGuid")
                    .HasMaxLength(128);

                b.Property<System.DateTime>("StartDate");

                b.Property<string>("UserName");

                b.HasKey("ID");

                b.ToTable("EWIDENCJEUD557_LOCKS");
            });

            // Every RegisterTemplate entity shares the same bookkeeping columns: the ID key,
            // IDEwidencji and IDWpisu as NOT NULL ints, DataModyfikacji as a NOT NULL DateTime,
            // NazwaUzytkownika as a string, and Uniewazniony capped at 5 characters. The remaining
            // columns differ per template and are all nullable strings.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate1", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Butany");

                b.Property<string>("DaneIdentDostawcy");

                b.Property<string>("DaneIdentOdbiorcy");

                b.Property<string>("DaneIdentZglaszajacego");

                b.Property<string>("DaneZADT");

                b.Property<System.DateTime>("DataModyfikacji");

                // Names such as DataProd or WartoscPodatku are still string columns, so the
                // database enforces no date or number format on what is stored in them.
                b.Property<string>("DataProd");

                b.Property<string>("DataPrzyjeciaWydania");

                b.Property<string>("DataZlozeniaDokumentacji");

                b.Property<string>("EtylenPropylenButylenButadien");

                // IDEwidencji and IDWpisu are plain int columns. No foreign key or index is
                // declared for them in this model, so nothing in the schema ties them to rows of
                // another table.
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

                // The 5-character limit becomes nvarchar(5) on SQL Server. It is the only bounded
                // string in each template table.
                b.Property<string>("Uniewazniony")
                    .HasMaxLength(5);

                b.Property<string>("Uwagi");

                b.Property<string>("WartoscOplaty");

                b.Property<string>("WartoscPodatku");

                b.Property<string>("WartoscPodatkuPoborZawieszony");

                b.Property<string>("WartoscZabezpieczen");

                b.HasKey("ID");

                // Template tables follow EWIDENCJEUD557_WZ plus the template's suffix:
                // RegisterTemplate1 maps to EWIDENCJEUD557_WZ1, RegisterTemplate10 to
                // EWIDENCJEUD557_WZ10 and RegisterTemplateTest to EWIDENCJEUD557_WZTEST.
                b.ToTable("EWIDENCJEUD557_WZ1");
            });

            // Its column list overlaps with RegisterTemplate9 (IloscGJ, IloscM3, NrFaktury, Uwagi,
            // and the Nieobjete and Zwolnione pairs). The two are still separate tables with no
            // link declared between them.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate10", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<System.DateTime>("DataModyfikacji");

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

                b.ToTable("EWIDENCJEUD557_WZ10");
            });

            // This is the entity whose table the migration changes. Its DataZuzycia property maps
            // by default to a column of the same name, and after Up the WZ2 column DATAZUZYCIA
            // differs from it only in letter case.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate2", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<string>("DataDostawy");

                b.Property<System.DateTime>("DataModyfikacji");

                b.Property<string>("DataWystawieniaDokDostawy");

                // This property backs the column renamed in Up and Down. Its name and the column
                // name must be changed together, or queries on WZ2 would name a column the table
                // does not have.
                b.Property<string>("DataZuzycia");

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

            // Template 3 has no Uwagi column, and neither do templates 4, 5, 6 and Test. Only
            // templates 1, 2 and 7 to 10 carry it, so code that treats Uwagi as common to all
            // templates would fail for this table.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate3", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<string>("DaneIdentImporetera");

                b.Property<string>("DaneIdentMiejscaImportu");

                b.Property<string>("DaneIdentPodmiotu");

                b.Property<System.DateTime>("DataModyfikacji");

                b.Property<string>("DataWyprowadzeniaWyrobow");

                b.Property<int>("IDEwidencji");

                b.Property<int>("IDWpisu");

                b.Property<string>("IloscWyrobowAkcyzowych");

                b.Property<string>("InfoOZnakowaniu");

                // KodCN appears in templates 3, 4, 5 and 6, each time as its own unbounded string
                // column in a separate table.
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

            // RegisterTemplate4 has no Uwagi column. Its figures are all nullable strings next to
            // the shared bookkeeping columns.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate4", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<System.DateTime>("DataModyfikacji");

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

            // RegisterTemplate5 repeats several RegisterTemplate4 property names (KodCN,
            // IloscWyrZwol, IloscWyrZeroAkc, IloscWyrNieobjZwol, NazwaWyrobuGot) but lives in its
            // own table. Its StawkaWartOpal and WartoscOpal are spelled differently from template
            // 4's StawkaWartOp and WartoscOp, so those columns do not line up by name.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate5", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<string>("DaneKontrahentow");

                b.Property<string>("DataCzynnosci");

                b.Property<System.DateTime>("DataModyfikacji");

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

            // NumerRefEAD and NumerRefEADZast are separate nullable string columns here.
            // RegisterTemplate3 has a NumerRefEAD of its own in a different table, with no link
            // between the two.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate6", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<string>("DanePodmiotuWysylWyr");

                b.Property<string>("DaneZglaszajacego");

                b.Property<System.DateTime>("DataModyfikacji");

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

            // RegisterTemplate7 shares property names with RegisterTemplate1, such as Przyjeto,
            // Propan, Ubytki, NrSAD, DaneZADT and RozchodZZawieszonaAkcyza. Many of its other
            // counterparts are spelled out differently, so the two tables' columns line up only
            // where names match exactly.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate7", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Butan");

                b.Property<string>("DaneIdentOsobySkladajacej");

                b.Property<string>("DaneIdentyfikacyjneDostawcy");

                b.Property<string>("DaneIdentyfikacyjneOdbiorcy");

                b.Property<string>("DaneZADT");

                b.Property<System.DateTime>("DataModyfikacji");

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

            // Columns are grouped under the Sprzedaz and Zuzycie prefixes next to unprefixed ones
            // such as DataFaktury and Ilosc. Each is a separate nullable string column.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate8", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                // CzyZwolniona is a string rather than a bool, so the database holds whatever text
                // is written to it.
                b.Property<string>("CzyZwolniona");

                b.Property<string>("DataFaktury");

                b.Property<System.DateTime>("DataModyfikacji");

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

            // RegisterTemplate9 mirrors most of RegisterTemplate10's columns but adds DataZuzycia,
            // NazwaKodCN and SprzedazM3. Its DataZuzycia column keeps the plain Z spelling, while
            // the WZ2 column of the same name is the one renamed here.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate9", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<System.DateTime>("DataModyfikacji");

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

                b.ToTable("EWIDENCJEUD557_WZ9");
            });

            // RegisterTemplateTest has only the shared bookkeeping columns plus NazwaWyrobu. It
            // maps to its own table, EWIDENCJEUD557_WZTEST, alongside the numbered templates.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplateTest", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<System.DateTime>("DataModyfikacji");

                b.Property<int>("IDEwidencji");

                b.Property<int>("IDWpisu");

                b.Property<string>("NazwaUzytkownika");

                b.Property<string>("NazwaWyrobu");

                b.Property<string>("Uniewazniony")
                    .HasMaxLength(5);

                b.HasKey("ID");

                b.ToTable("EWIDENCJEUD557_WZTEST");
            });

            // Template and EwidencjaAktywna are NOT NULL ints, and no relationship to any template
            // table is declared for them. DictionaryAsXml is an unbounded nullable string column,
            // and NameFromUser is likewise unbounded.
            modelBuilder.Entity("EwidencjeNET.Models.UserRegister", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<string>("DictionaryAsXml");

                b.Property<int>("EwidencjaAktywna");

                b.Property<string>("NameFromUser");

                b.Property<int>("Template");

                // As in every entity here, ID is the sole key column, and no alternate keys or
                // indexes are declared for this table.
                b.HasKey("ID");

                b.ToTable("EWIDENCJEUD557_USERREG");
            });
        }
    }
}
