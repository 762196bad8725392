/*
 * Adds the EWIDENCJEUD557_WZ4 table for the RegisterTemplate4 entity as an Entity Framework Core
 * migration. Up creates the table and Down drops it again, and the partial designer class of the
 * same name records the model as it stands after this step.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

namespace EwidencjeNET.Migrations
{
    public partial class AddTemplate4 : Migration
    {
        /// <summary>
        /// Each column gets an explicit upper-case name, so the property DataModyfikacji is stored
        /// as DATAMODYFIKACJI. Only ID, DataModyfikacji, IDWpisu and IDEwidencji are non-nullable.
        /// Uniewazniony is capped at 5 characters, and every other text column is nullable with no
        /// length limit.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "EWIDENCJEUD557_WZ4",
                columns: table => new
                {
                    ID = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn),
                    DataModyfikacji = table.Column<DateTime>(name: "DATAMODYFIKACJI", nullable: false),
                    NazwaUzytkownika = table.Column<string>(name: "NAZWAUZYTKOWNIKA", nullable: true),
                    IDWpisu = table.Column<int>(name: "IDWPISU", nullable: false),
                    Uniewazniony = table.Column<string>(name: "UNIEWAZNIONY", maxLength: 5, nullable: true),
                    IDEwidencji = table.Column<int>(name: "IDEWIDENCJI", nullable: false),
                    DataSprzedazy = table.Column<string>(name: "DATASPRZEDAZY", nullable: true),
                    NazwaWyrobuGot = table.Column<string>(name: "NAZWAWYROBUGOT", nullable: true),
                    KodCN = table.Column<string>(name: "KODCN", nullable: true),
                    IloscWyrobuGaz = table.Column<string>(name: "ILOSCWYROBUGAZ", nullable: true),
                    IloscWyrZwol = table.Column<string>(name: "ILOSCWYRZWOL", nullable: true),
                    IloscWyrNieobjZwol = table.Column<string>(name: "ILOSCWYRNIEOBJZWOL", nullable: true),
                    IloscWyrZeroAkc = table.Column<string>(name: "ILOSCWYRZEROAKC", nullable: true),
                    StawkaWartOp = table.Column<string>(name: "STAWKAWARTOP", nullable: true),
                    WartoscOp = table.Column<string>(name: "WARTOSCOP", nullable: true),
                    Nabywca = table.Column<string>(name: "NABYWCA", nullable: true),
                    DataNrDok = table.Column<string>(name: "DATANRDOK", nullable: true)
                },
                constraints: table =>
                {
                    // ID is an identity column, so SQL Server assigns the key on insert and
                    // callers leave it unset.
                    table.PrimaryKey("PK_EWIDENCJEUD557_WZ4", x => x.ID);
                });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down reverses Up by dropping the whole table, so any rows already stored in it are
            // lost.
            migrationBuilder.DropTable(
                name: "EWIDENCJEUD557_WZ4");
        }
    }
}
