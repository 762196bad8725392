using System;
using Ewidencje.Database;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace EwidencjeNET.Migrations
{
    [DbContext(typeof(TemplatesContext))]
    [Migration("20220915070036_AddTemplate13")]
    public class AddTemplate13 : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "EWIDENCJEUD557_WZ11",
                columns: table => new
                {
                    ID = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn),
                    DATAMODYFIKACJI = table.Column<DateTime>(nullable: false),
                    NAZWAUZYTKOWNIKA = table.Column<string>(nullable: true),
                    IDWPISU = table.Column<int>(nullable: false),
                    UNIEWAZNIONY = table.Column<string>(maxLength: 5, nullable: true),
                    IDEWIDENCJI = table.Column<int>(nullable: false),
                    DATAPRODUKCJI = table.Column<string>(nullable: true),
                    OZNACZENIEMAGAZYNU = table.Column<string>(nullable: true),
                    POZIOMCIECZY = table.Column<string>(nullable: true),
                    OBJETOSCCIECZY = table.Column<string>(nullable: true),
                    WIELKOSCPRODUKCJI = table.Column<string>(nullable: true),
                    UWAGI = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EWIDENCJEUD557_WZ11", x => x.ID);
                });

            migrationBuilder.CreateTable(
                name: "EWIDENCJEUD557_WZ12",
                columns: table => new
                {
                    ID = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn),
                    DATAMODYFIKACJI = table.Column<DateTime>(nullable: false),
                    NAZWAUZYTKOWNIKA = table.Column<string>(nullable: true),
                    IDWPISU = table.Column<int>(nullable: false),
                    UNIEWAZNIONY = table.Column<string>(maxLength: 5, nullable: true),
                    IDEWIDENCJI = table.Column<int>(nullable: false),
                    DATAWYPRTOWARU = table.Column<string>(nullable: true),
                    OZNACZENIEMAGAZYNU = table.Column<string>(nullable: true),
                    NRDOKPRZEWOZOWEGO = table.Column<string>(nullable: true),
                    ILOSC = table.Column<string>(nullable: true),
                    KWOTAAKCYZY = table.Column<string>(nullable: true),
                    NRREJESTRACYJNY = table.Column<string>(nullable: true),
                    DANEODBIORCY = table.Column<string>(nullable: true),
                    DATAWPLATYAKCYZY = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EWIDENCJEUD557_WZ12", x => x.ID);
                });

            migrationBuilder.CreateTable(
                name: "EWIDENCJEUD557_WZ13",
                columns: table => new
                {
                    ID = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn),
                    DATAMODYFIKACJI = table.Column<DateTime>(nullable: false),
                    NAZWAUZYTKOWNIKA = table.Column<string>(nullable: true),
                    IDWPISU = table.Column<int>(nullable: false),
                    UNIEWAZNIONY = table.Column<string>(maxLength: 5, nullable: true),
                    IDEWIDENCJI = table.Column<int>(nullable: false),
                    DATAPRODZAKUP = table.Column<string>(nullable: true),
                    ILOSCWYPROD = table.Column<string>(nullable: true),
                    ILOSCZAKUPKRAJ = table.Column<string>(nullable: true),
                    ILOSCZAKUPWSPOL = table.Column<string>(nullable: true),
                    ILOSCIMPORT = table.Column<string>(nullable: true),
                    ILOSCDOSTNABYKON = table.Column<string>(nullable: true),
                    ILOSCDOSTPODMKONCE = table.Column<string>(nullable: true),
                    ILOSCEKSPORT = table.Column<string>(nullable: true),
                    DANEODBIORCY = table.Column<string>(nullable: true),
                    DATADOKONPLATN = table.Column<string>(nullable: true),
                    ILOSCPLATNAKCYZ = table.Column<string>(nullable: true),
                    KWOTAAKCYZY = table.Column<string>(nullable: true),
                    ILOSCZWOLNAKCYZ = table.Column<string>(nullable: true),
                    ILOSCZUZYTA = table.Column<string>(nullable: true),
                    ILOSCSTRAT = table.Column<string>(nullable: true),
                    ILOSCSZACUNK = table.Column<string>(nullable: true),
                    UWAGI = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EWIDENCJEUD557_WZ13", x => x.ID);
                });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "EWIDENCJEUD557_WZ11");

            migrationBuilder.DropTable(
                name: "EWIDENCJEUD557_WZ12");

            migrationBuilder.DropTable(
                name: "EWIDENCJEUD557_WZ13");
        }

        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.6-servicing-10079")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            modelBuilder.Entity("Ewidencje.Models.ChangeLog", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("DataModyfikacji");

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

            modelBuilder.Entity("EwidencjeNET.Models.Locks", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("LockID");

                    b.Property<string>("LockType");

                    b.Property<string>("SessionGuid")
                        .HasMaxLength(128);

                    b.Property<DateTime>("StartDate");

                    b.Property<string>("UserName");

                    b.HasKey("ID");

                    b.ToTable("EWIDENCJEUD557_LOCKS");
                });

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

                    b.ToTable("EWIDENCJEUD557_WZ10");
                });

            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate11", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<DateTime>("DataModyfikacji");

                    b.Property<string>("DataProdukcji");

                    b.Property<int>("IDEwidencji");

                    b.Property<int>("IDWpisu");

                    b.Property<string>("NazwaUzytkownika");

                    b.Property<string>("ObjetoscCieczy");

                    b.Property<string>("OznaczenieMagazynu");

                    b.Property<string>("PoziomCieczy");

                    b.Property<string>("Uniewazniony")
                        .HasMaxLength(5);

                    b.Property<string>("Uwagi");

                    b.Property<string>("WielkoscProdukcji");

                    b.HasKey("ID");

                    b.ToTable("EWIDENCJEUD557_WZ11");
                });

            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate12", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("DaneOdbiorcy");

                    b.Property<DateTime>("DataModyfikacji");

                    b.Property<string>("DataWplatyAkcyzy");

                    b.Property<string>("DataWyprTowaru");

                    b.Property<int>("IDEwidencji");

                    b.Property<int>("IDWpisu");

                    b.Property<string>("Ilosc");

                    b.Property<string>("KwotaAkcyzy");

                    b.Property<string>("NazwaUzytkownika");

                    b.Property<string>("NrDokPrzewozowego");

                    b.Property<string>("NrRejestracyjny");

                    b.Property<string>("OznaczenieMagazynu");

                    b.Property<string>("Uniewazniony")
                        .HasMaxLength(5);

                    b.HasKey("ID");

                    b.ToTable("EWIDENCJEUD557_WZ12");
                });

            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate13", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("DaneOdbiorcy");

                    b.Property<string>("DataDokonPlatn");

                    b.Property<DateTime>("DataModyfikacji");

                    b.Property<string>("DataProdZakup");

                    b.Property<int>("IDEwidencji");

                    b.Property<int>("IDWpisu");

                    b.Property<string>("IloscDostNabyKon");

                    b.Property<string>("IloscDostPodmKonce");

                    b.Property<string>("IloscEksport");

                    b.Property<string>("IloscImport");

                    b.Property<string>("IloscPlatnAkcyz");

                    b.Property<string>("IloscStrat");

                    b.Property<string>("IloscSzacunk");

                    b.Property<string>("IloscWyprod");

                    b.Property<string>("IloscZakupKraj");

                    b.Property<string>("IloscZakupWspol");

                    b.Property<string>("IloscZuzyta");

                    b.Property<string>("IloscZwolnAkcyz");

                    b.Property<string>("KwotaAkcyzy");

                    b.Property<string>("NazwaUzytkownika");

                    b.Property<string>("Uniewazniony")
                        .HasMaxLength(5);

                    b.Property<string>("Uwagi");

                    b.HasKey("ID");

                    b.ToTable("EWIDENCJEUD557_WZ13");
                });

            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate2", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("DataDostawy");

                    b.Property<DateTime>("DataModyfikacji");

                    b.Property<string>("DataWystawieniaDokDostawy");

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

                    b.ToTable("EWIDENCJEUD557_WZ9");
                });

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

                    b.ToTable("EWIDENCJEUD557_WZTEST");
                });

            modelBuilder.Entity("EwidencjeNET.Models.UserRegister", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("DictionaryAsXml");

                    b.Property<int>("EwidencjaAktywna");

                    b.Property<string>("NameFromUser");

                    b.Property<int>("Template");

                    b.HasKey("ID");

                    b.ToTable("EWIDENCJEUD557_USERREG");
                });
#pragma warning restore 612, 618
        }
    }
}
