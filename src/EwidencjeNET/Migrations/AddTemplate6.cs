using System;
using Ewidencje.Database;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace EwidencjeNET.Migrations
{
    [DbContext(typeof(TemplatesContext))]
    [Migration("20200805141633_AddTemplate6")]
    public class AddTemplate6 : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "EWIDENCJEUD557_WZ6",
                columns: table => new
                {
                    ID = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn),
                    DATAMODYFIKACJI = table.Column<DateTime>(nullable: false),
                    NAZWAUZYTKOWNIKA = table.Column<string>(nullable: true),
                    IDWPISU = table.Column<int>(nullable: false),
                    UNIEWAZNIONY = table.Column<string>(maxLength: 5, nullable: true),
                    IDEWIDENCJI = table.Column<int>(nullable: false),
                    NAZWAWYRAKCYZ = table.Column<string>(nullable: true),
                    KODCN = table.Column<string>(nullable: true),
                    INFOOZNAKACHAKCYZY = table.Column<string>(nullable: true),
                    ILOSCWYRAKCYZDLAUSTOPODAT = table.Column<string>(nullable: true),
                    STOPNIEPLATO = table.Column<string>(nullable: true),
                    STAWKAPODATKU = table.Column<string>(nullable: true),
                    KWOTAAKCYZDOZAPLATY = table.Column<string>(nullable: true),
                    DATAWPROWWYRDOMIEJSCAODBIORU = table.Column<string>(nullable: true),
                    DATAZAPLATYPODAKCYZ = table.Column<string>(nullable: true),
                    DANEPODMIOTUWYSYLWYR = table.Column<string>(nullable: true),
                    DANEZGLASZAJACEGO = table.Column<string>(nullable: true),
                    NUMERREFEAD = table.Column<string>(nullable: true),
                    NUMERREFEADZAST = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EWIDENCJEUD557_WZ6", x => x.ID);
                });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "EWIDENCJEUD557_WZ6");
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

                    b.ToTable("EWIDENCJEUD557_ChangeLog");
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

                    b.ToTable("EWIDENCJEUD557_Locks");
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

            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate2", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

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

                    b.ToTable("EWIDENCJEUD557_UserReg");
                });
        }
    }
}
