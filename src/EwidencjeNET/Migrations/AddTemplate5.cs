/*
 * Creates the EWIDENCJEUD557_WZ5 table when the migration is applied and drops it when it is
 * rolled back. The attributes and target model in the other half of this partial class tie it to
 * TemplatesContext and record the whole model after the change. Only this one table is touched;
 * the other tables in that model are left as they are.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace EwidencjeNET.Migrations
{
    public partial class AddTemplate5 : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Columns match RegisterTemplate5 in the target model. ID, the modification date and
            // the two ID ints are non-nullable, and UNIEWAZNIONY is capped at 5 characters. Every
            // other column is a nullable string, so quantities and values are stored as text.
            migrationBuilder.CreateTable(
                name: "EWIDENCJEUD557_WZ5",
                columns: table => new
                {
                    ID = table.Column<int>(nullable: false).Annotation("SqlServer:ValueGenerationStrategy",
                        Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn),
                    DATAMODYFIKACJI = table.Column<System.DateTime>(nullable: false),
                    NAZWAUZYTKOWNIKA = table.Column<string>(nullable: true),
                    IDWPISU = table.Column<int>(nullable: false),
                    UNIEWAZNIONY = table.Column<string>(maxLength: 5, nullable: true),
                    IDEWIDENCJI = table.Column<int>(nullable: false),
                    DATACZYNNOSCI = table.Column<string>(nullable: true),
                    NAZWAWYROBUGOT = table.Column<string>(nullable: true),
                    KODCN = table.Column<string>(nullable: true),
                    STAWKAWARTOPAL = table.Column<string>(nullable: true),
                    WARTOSCOPAL = table.Column<string>(nullable: true),
                    ILOSCWYRZWOL = table.Column<string>(nullable: true),
                    ILOSCWYRNIEOBJZWOL = table.Column<string>(nullable: true),
                    ILOSCWYRZEROAKC = table.Column<string>(nullable: true),
                    ILOSCWYRWYPROD = table.Column<string>(nullable: true),
                    ILOSCWYRNABYT = table.Column<string>(nullable: true),
                    ILOSCWYRDOST = table.Column<string>(nullable: true),
                    ILOSCWYRIMP = table.Column<string>(nullable: true),
                    ILOSCWYREXP = table.Column<string>(nullable: true),
                    ILOSCWYRNABYTKRAJ = table.Column<string>(nullable: true),
                    ILOSCWYRSPRZEDKRAJ = table.Column<string>(nullable: true),
                    DANEKONTRAHENTOW = table.Column<string>(nullable: true),
                    DATANRDOK = table.Column<string>(nullable: true)
                },
                constraints: table => { table.PrimaryKey("PK_EWIDENCJEUD557_WZ5", x => x.ID); });
        }

        /// <summary>
        /// Reverses Up by removing the whole table, so any rows stored in it are lost on rollback.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "EWIDENCJEUD557_WZ5");
        }
    }
}
