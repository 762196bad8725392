/*
 * Entity Framework Core migration that adds a table of lock records to the database behind
 * TemplatesContext. Up creates that table with an identity key and columns for a user name, lock
 * type, locked ID, session identifier and start time, and Down drops it again. BuildTargetModel
 * never touches the database: it describes the whole model the context should have once this
 * migration is applied. That model covers a change log, the lock entity, five register template
 * tables and a user register table. EF Core calls Up or Down when the migration is applied or
 * reverted, and it reads the class attributes to pick the context and the migration's place in the
 * sequence.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace EwidencjeNET.Migrations
{
    /// <summary>
    /// The DbContext attribute ties this migration to TemplatesContext, so migration tooling run
    /// for another context will not pick it up. EF Core sorts migrations by the Migration
    /// attribute's id. It records that id in the migrations history table once Up has run, and that
    /// entry is how it knows not to apply the migration twice.
    /// </summary>
    [DbContext(typeof(Ewidencje.Database.TemplatesContext))]
    [Migration("20200408051444_AddLocks")]
    public class AddLocks : Migration
    {
        /// <summary>
        /// Applies the migration by emitting a single CREATE TABLE; nothing else in the schema
        /// changes, and no existing rows are read or moved.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // ID is a non-nullable int that SQL Server fills as an identity column on insert, so
            // callers never supply it. USERNAME and LOCKTYPE have no length limit and allow null,
            // which on SQL Server makes them nvarchar(max). SESSIONGUID allows null but is capped
            // at 128 characters. LOCKID and STARTDATE are non-nullable, so every insert must carry
            // both values.
            migrationBuilder.CreateTable(
                name: "EWIDENCJEUD557_LOCKS",
                columns: table => new
                {
                    ID = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn),
                    USERNAME = table.Column<string>(nullable: true),
                    LOCKTYPE = table.Column<string>(nullable: true),
                    LOCKID = table.Column<int>(nullable: false),
                    SESSIONGUID = table.Column<string>(maxLength: 128, nullable: true),
                    STARTDATE = table.Column<System.DateTime>(nullable: false)
                },
                constraints: table =>
                {
                    // The key constraint is named explicitly, and any later migration that drops
                    // or alters this key has to use this same name.
                    table.PrimaryKey("PK_EWIDENCJEUD557_LOCKS", x => x.ID);
                });
        }

        /// <summary>
        /// Reverses Up when the migration is rolled back.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table discards every lock row it holds; nothing is copied elsewhere
            // first, so a rollback loses that data for good.
            migrationBuilder.DropTable(
                name: "EWIDENCJEUD557_LOCKS");
        }

        /// <summary>
        /// Builds the full target model as it stands after this migration. Changing the schema here
        /// has no effect on the database; only Up and Down issue SQL.
        /// </summary>
        protected override void BuildTargetModel(Microsoft.EntityFrameworkCore.ModelBuilder modelBuilder)
        {
            // Model-wide settings: identifiers may be up to 128 characters, which matches SQL
            // Server's limit on object names. Int keys default to identity columns unless an
            // entity says otherwise.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.6-servicing-10079")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

            // Change log entity: apart from its key, it has one non-nullable DateTime and seven
            // nullable strings with no length limit.
            modelBuilder.Entity("Ewidencje.Models.ChangeLog", b =>
                {
                    // Every entity below repeats this key pattern: an int ID generated by the
                    // database on add, backed by an identity column and then declared as the
                    // primary key.
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<System.DateTime>("DataModyfikacji");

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

            // The entity added by this migration. It has the same six fields as the columns Up
            // creates: int ID and LockID, nullable UserName and LockType, a 128-character
            // SessionGuid and a required StartDate.
            modelBuilder.Entity("EwidencjeNET.Models.Locks", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("LockID");

                    b.Property<string>("LockType");

                    // This 128-character limit matches the maxLength that Up gives SESSIONGUID, so
                    // the model and the created column agree.
                    b.Property<string>("SessionGuid")
                        .HasMaxLength(128);

                    b.Property<System.DateTime>("StartDate");

                    b.Property<string>("UserName");

                    b.HasKey("ID");

                    b.ToTable("EWIDENCJEUD557_Locks");
                });

            // First register template. Besides ID, only IDEwidencji, IDWpisu and DataModyfikacji
            // are typed; every other field, including quantities, amounts and dates such as
            // IloscProdukcjiKg or DataProd, is stored as nullable text.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate1", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Butany");

                    b.Property<string>("DaneIdentDostawcy");

                    b.Property<string>("DaneIdentOdbiorcy");

                    b.Property<string>("DaneIdentZglaszajacego");

                    b.Property<string>("DaneZADT");

                    b.Property<System.DateTime>("DataModyfikacji");

                    b.Property<string>("DataProd");

                    b.Property<string>("DataPrzyjeciaWydania");

                    b.Property<string>("DataZlozeniaDokumentacji");

                    b.Property<string>("EtylenPropylenButylenButadien");

                    // IDEwidencji and IDWpisu are plain non-nullable ints. The model declares no
                    // relationships between any of its entities, so the database enforces no link
                    // behind these numbers.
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

                    // Uniewazniony is capped at 5 characters here and in templates two to five, so
                    // SQL Server refuses any longer value at save time.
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

            // Second register template: same key, IDEwidencji, IDWpisu, DataModyfikacji and
            // Uniewazniony layout as the first, with its own set of nullable text fields.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate2", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("DataDostawy");

                    b.Property<System.DateTime>("DataModyfikacji");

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

            // Third register template. Its fields follow the same rule: typed ints and a DateTime
            // for the shared fields, unbounded nullable text for the rest.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate3", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("DaneIdentImporetera");

                    b.Property<string>("DaneIdentMiejscaImportu");

                    b.Property<string>("DaneIdentPodmiotu");

                    b.Property<System.DateTime>("DataModyfikacji");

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

            // Fourth register template. As in the others, quantity and value fields such as
            // IloscWyrZwol and WartoscOp are strings, so the database does no numeric checks or
            // sums on them.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate4", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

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

            // Fifth register template. It holds the widest set of quantity fields, all of them as
            // nullable text like those in the fourth.
            modelBuilder.Entity("EwidencjeNET.Models.Templates.RegisterTemplate5", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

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

            // User register entity. It does not share the template layout: it has no IDEwidencji,
            // IDWpisu, DataModyfikacji or Uniewazniony fields.
            modelBuilder.Entity("EwidencjeNET.Models.UserRegister", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

                    // DictionaryAsXml is an unbounded nullable string, so the database stores
                    // whatever text is saved without checking that it is well-formed XML.
                    b.Property<string>("DictionaryAsXml");

                    // EwidencjaAktywna and Template are required ints with no configured foreign
                    // key, so the database accepts any integer in them.
                    b.Property<int>("EwidencjaAktywna");

                    b.Property<string>("NameFromUser");

                    b.Property<int>("Template");

                    b.HasKey("ID");

                    b.ToTable("EWIDENCJEUD557_UserReg");
                });
        }
    }
}
