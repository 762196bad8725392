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
    [Migration("20200211134344_AddTemplate5")]
    partial class AddTemplate5
    {
        /// <summary>
        /// This model is what the next added migration is compared against, so it must match the
        /// entity classes after this step; a hand edit here changes what the next migration
        /// generates.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // These model-wide annotations are written by the tooling: identity generation is the
            // default key strategy, and identifiers are limited to 128 characters, which SQL
            // Server allows.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.6-servicing-10079")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("SqlServer:ValueGenerationStrategy",
                    SqlServerValueGenerationStrategy.IdentityColumn);

            // Change-log rows keep old and new values and the key as text, so one table can record
            // changes to any entity whatever its key type.
            modelBuilder.Entity("Ewidencje.Models.ChangeLog", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy",
                        SqlServerValueGenerationStrategy.IdentityColumn);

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

            // Window, column and page-count settings are kept as JSON text in single columns, so
            // their inner shape is never checked by the database.
            modelBuilder.Entity("EwidencjeNET.Models.Settings.SettingsContainer", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy",
                        SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<string>("ColumnsDictionaryAsJSON");

                b.Property<string>("NumOfPagesDictionaryAsJSON");

                b.Property<string>("RecentSaveDirectory");

                b.Property<string>("UserName");

                b.Property<string>("WindowsDictionaryAsJSON");

                b.HasKey("ID");

                b.ToTable("EWIDENCJEUD557_ModuleCfg");
            });

            // The template tables share a common set of fields: identity ID, modification date,
            // user name, entry id, register id and the 5-character invalidation flag.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate1", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy",
                        SqlServerValueGenerationStrategy.IdentityColumn);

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

                // IDEwidencji and IDWpisu are plain ints without foreign keys or indexes, so
                // nothing in the model ties entries to a register or prevents duplicate entry ids.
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

                // The same 5-character limit is kept on Uniewazniony in every template, which
                // keeps the invalidation flag consistent across registers.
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
                    .HasAnnotation("SqlServer:ValueGenerationStrategy",
                        SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<string>("DataDostawy");

                b.Property<DateTime>("DataModyfikacji");

                b.Property<string>("DataWystawieniaDokDostawy");

                // This property name contains a non-ASCII letter; a column mapped from it by name
                // carries that letter too, so the database collation and any SQL written against
                // it must match it exactly.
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
                    .HasAnnotation("SqlServer:ValueGenerationStrategy",
                        SqlServerValueGenerationStrategy.IdentityColumn);

                // The spelling of this name is part of the mapping; changing it produces a rename
                // or a drop-and-add in the next migration.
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

            // Template 4 has most of the goods, CN code, fuel-charge and quantity fields that
            // template 5 adds, but with different names (StawkaWartOp and WartoscOp here against
            // StawkaWartOpal and WartoscOpal), so the two tables cannot be mapped onto each other
            // by property name.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate4", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy",
                        SqlServerValueGenerationStrategy.IdentityColumn);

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

            // Template 5 repeats the shared fields plus quantities split by movement type; all of
            // them are strings, so totals must be parsed in code, and an empty or null value has
            // to be handled there.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate5", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy",
                        SqlServerValueGenerationStrategy.IdentityColumn);

                // Properties appear here in alphabetical order, not in table order; the order of
                // columns in the migration is what decides the layout of the table.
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

            // Each user register records which template it uses as an int and keeps its own data
            // as XML text, so adding a template also needs a matching value wherever that number
            // is read.
            modelBuilder.Entity("EwidencjeNET.Models.UserRegister", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd()
                    .HasAnnotation("SqlServer:ValueGenerationStrategy",
                        SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<string>("DictionaryAsXml");

                // EwidencjaAktywna is a non-nullable int, so every register row must store a value
                // for it.
                b.Property<int>("EwidencjaAktywna");

                b.Property<string>("NameFromUser");

                b.Property<int>("Template");

                b.HasKey("ID");

                b.ToTable("EWIDENCJEUD557_UserReg");
            });
        }
    }
}
