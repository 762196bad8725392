using System;
using Ewidencje.Database;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace EwidencjeNET.Migrations
{
    [DbContext(typeof(TemplatesContext))]
    [Migration("20201215123945_AddTemplate8")]
    partial class AddTemplate8
    {
        /// <summary>
        /// This model must match the tables as they stand after this step, because the next added
        /// step is worked out as the difference from it. If an entity here drifts from the real
        /// schema, the next step will try to create, change or drop columns to make up the
        /// difference.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // The identity strategy and the 128-character identifier limit are model-wide
            // defaults. A table name or column name longer than 128 characters would be shortened
            // when a step is generated.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.6-servicing-10079")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // The change log keeps old and new values as strings together with the entity name and
            // the key value. This lets one table record changes from every template table,
            // whatever their column types.
            modelBuilder.Entity("Ewidencje.Models.ChangeLog", b =>
                {
                    // Every entity here uses an int identity key, so new keys come from the
                    // database and a row has no ID until it is saved.
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    // DataModyfikacji is a non-nullable DateTime in every template, so a row
                    // cannot be saved without one.
                    b.Property<DateTime>("DataModyfikacji");

                    b.Property<string>("EntityName");

                    b.Property<string>("NazwaUzytkownika");

                    b.Property<string>("NewValue");

                    b.Property<string>("OldValue");

                    b.Property<string>("PrimaryKeyValue");

                    b.Property<string>("PropertyDisplayName");

                    b.Property<string>("PropertyName");

                    b.HasKey("ID");

                    // All tables carry the EWIDENCJEUD557_ prefix, so each template or shared
                    // table name must keep it to stay in the same group.
                    b.ToTable("EWIDENCJEUD557_ChangeLog");
                });

            // The lock table has no unique index on LockID, LockType or SessionGuid, so the
            // database itself does not stop two locks on the same item.
            modelBuilder.Entity("EwidencjeNET.Models.Locks", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("LockID");

                    b.Property<string>("LockType");

                    // SessionGuid is the only Locks column with a length limit of 128, and longer
                    // values are refused on SQL Server.
                    b.Property<string>("SessionGuid")
                        .HasMaxLength(128);

                    b.Property<DateTime>("StartDate");

                    b.Property<string>("UserName");

                    b.HasKey("ID");

                    b.ToTable("EWIDENCJEUD557_Locks");
                });

            // In each register template, IDEwidencji and IDWpisu are required ints with no foreign
            // key declared, so the model does not check that the register or entry they point to
            // exists.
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

                    // Uniewazniony is limited to 5 characters in every template, and longer values
                    // are refused on SQL Server. Any value written to it must fit that width in
                    // all template tables alike.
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

                    // The property name contains a non-ASCII letter. Because the column name comes
                    // from the property, renaming it changes the column, and the next generated
                    // step would show that change.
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

                    // Names are taken as they stand, because a spelling change here would show up
                    // as a column rename in the next step.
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

                    b.Property<string>("DaneIdentyfikacyjneDostawcy");

                    b.Property<string>("DaneIdentyfikacyjneOdbiorcy");

                    b.Property<string>("DaneIdentOsobySkladajacej");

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

            // These properties must stay in line with the columns created in Up. The names only
            // differ in case, because Up maps each property to an upper-case column name.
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

                    // This width must match maxLength 5 in Up, or the next step will record a
                    // change to the column.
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

            // The test template has its own table and is part of the model. Removing it from the
            // context would make the next step drop that table along with any rows in it.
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

            // The Template column stores an int template number per user register, and the model
            // holds no link from it to any WZ table. DictionaryAsXml is free text, and the model
            // does not check its content.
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
#pragma warning restore 612, 618
        }
    }
}
