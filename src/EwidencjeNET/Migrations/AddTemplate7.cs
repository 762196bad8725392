/*
 * Adds the storage for RegisterTemplate7 entries by creating table EWIDENCJEUD557_WZ7 in Up and
 * dropping it in Down, so the two methods undo each other. EF Core runs Up when the migration is
 * applied and Down when it is reverted. The partial class shares its name with the designer part,
 * whose BuildTargetModel holds the model as it stands after this step.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace EwidencjeNET.Migrations
{
	public partial class AddTemplate7 : Migration
	{
		/// <summary>
		/// Only ID, DATAMODYFIKACJI, IDWPISU and IDEWIDENCJI are non-nullable, matching the int and
		/// DateTime properties in the snapshot; every other column is a nullable string.
		/// </summary>
		protected override void Up(MigrationBuilder migrationBuilder)
		{
			// UNIEWAZNIONY is limited to 5 characters to match HasMaxLength(5) on the model
			// property.
			migrationBuilder.CreateTable(
					name: "EWIDENCJEUD557_WZ7",
					columns: table => new
					{
						ID = table.Column<int>(nullable: false)
									.Annotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn),
						DATAMODYFIKACJI = table.Column<System.DateTime>(nullable: false),
						NAZWAUZYTKOWNIKA = table.Column<string>(nullable: true),
						IDWPISU = table.Column<int>(nullable: false),
						UNIEWAZNIONY = table.Column<string>(maxLength: 5, nullable: true),
						IDEWIDENCJI = table.Column<int>(nullable: false),
						NAZWAWYROBU = table.Column<string>(nullable: true),
						DATAPRZYJECIAWYDANIA = table.Column<string>(nullable: true),
						PRZYJETO = table.Column<string>(nullable: true),
						ROZCHODWBUTLACHZEZWOLAKCYZA = table.Column<string>(nullable: true),
						ROZCHODZEZWOLAKCYZANACELEGRZ = table.Column<string>(nullable: true),
						ROZCHODZNALEZNAAKCYZA = table.Column<string>(nullable: true),
						ROZCHODZZAWIESZONAAKCYZA = table.Column<string>(nullable: true),
						UBYTKIWTRANSPRZYPRZYJNORM = table.Column<string>(nullable: true),
						UBYTKIWTRANSPRZYPRZYJPONAD = table.Column<string>(nullable: true),
						UBYTKI = table.Column<string>(nullable: true),
						PROPAN = table.Column<string>(nullable: true),
						BUTAN = table.Column<string>(nullable: true),
						ETYLENPROPYLENBUTYLENBUTADIEN = table.Column<string>(nullable: true),
						POZOSTALEPROPANBUTAN = table.Column<string>(nullable: true),
						DANEIDENTYFIKACYJNEDOSTAWCY = table.Column<string>(nullable: true),
						DANEIDENTOSOBYSKLADAJACEJ = table.Column<string>(nullable: true),
						DATAPRODUKCJILUBPRZETWARZANIA = table.Column<string>(nullable: true),
						ILOSCPRODUKCJI = table.Column<string>(nullable: true),
						MIEJSCEWYROBOWWSKLADZIE = table.Column<string>(nullable: true),
						DANEZADT = table.Column<string>(nullable: true),
						WARTPODAKCYZOWEGOZAWIESZONEGO = table.Column<string>(nullable: true),
						WARTPODAKCYZOWEGONALICZONEGO = table.Column<string>(nullable: true),
						WARTOPLPALIWOWEJNALICZONEJ = table.Column<string>(nullable: true),
						WARTZABEZPPRZYPRZEMIESZCZENIU = table.Column<string>(nullable: true),
						DATAZLOZDOKUMPODATKOWEJ = table.Column<string>(nullable: true),
						DANEIDENTYFIKACYJNEODBIORCY = table.Column<string>(nullable: true),
						NRSAD = table.Column<string>(nullable: true),
						UWAGI = table.Column<string>(nullable: true)
					},
					constraints: table =>
					{
						// The key sits on the identity column, so SQL Server generates ID on
						// insert and the application should not set it.
						table.PrimaryKey("PK_EWIDENCJEUD557_WZ7", x => x.ID);
					});
		}

		/// <summary>
		/// Dropping the table on rollback also deletes every row stored in it.
		/// </summary>
		protected override void Down(MigrationBuilder migrationBuilder)
		{
			migrationBuilder.DropTable(
					name: "EWIDENCJEUD557_WZ7");
		}
	}
}
