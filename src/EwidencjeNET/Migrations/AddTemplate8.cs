/*
 * Adds the table EWIDENCJEUD557_WZ8 when the migration is applied and removes it when it is rolled
 * back. Down drops exactly the one table that Up creates, so no other table changes in either
 * direction. The class's other part carries the attributes that bind this migration to
 * TemplatesContext.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace EwidencjeNET.Migrations
{
    public partial class AddTemplate8 : Migration
    {
        /// <summary>
        /// ID is an identity column, so the database assigns its value on insert and rows are
        /// written without it.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each member name is the C# property name, while name: sets the real column name in
            // upper case. For example, NumerFaktury becomes NUMERFAKTURY, and only ID keeps its
            // member name. All columns except ID, DataModyfikacji, IDWpisu and IDEwidencji accept
            // NULL. Dates, quantities and amounts are all stored as text, and Uniewazniony is
            // limited to 5 characters.
            migrationBuilder.CreateTable(
                name: "EWIDENCJEUD557_WZ8",
                columns: table => new
                {
                    ID = table.Column<int>(nullable: false)
                        .Annotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn),
                    DataModyfikacji = table.Column<DateTime>(name: "DATAMODYFIKACJI", nullable: false),
                    NazwaUzytkownika = table.Column<string>(name: "NAZWAUZYTKOWNIKA", nullable: true),
                    IDWpisu = table.Column<int>(name: "IDWPISU", nullable: false),
                    Uniewazniony = table.Column<string>(name: "UNIEWAZNIONY", maxLength: 5, nullable: true),
                    IDEwidencji = table.Column<int>(name: "IDEWIDENCJI", nullable: false),
                    NumerFaktury = table.Column<string>(name: "NUMERFAKTURY", nullable: true),
                    DataFaktury = table.Column<string>(name: "DATAFAKTURY", nullable: true),
                    OkresDostawyOd = table.Column<string>(name: "OKRESDOSTAWYOD", nullable: true),
                    OkresDostawyDo = table.Column<string>(name: "OKRESDOSTAWYDO", nullable: true),
                    Ilosc = table.Column<string>(name: "ILOSC", nullable: true),
                    SprzedazNumerFaktury = table.Column<string>(name: "SPRZEDAZNUMERFAKTURY", nullable: true),
                    SprzedazDataFaktury = table.Column<string>(name: "SPRZEDAZDATAFAKTURY", nullable: true),
                    SprzedazOkresDostawyOd = table.Column<string>(name: "SPRZEDAZOKRESDOSTAWYOD", nullable: true),
                    SprzedazOkresDostawyDo = table.Column<string>(name: "SPRZEDAZOKRESDOSTAWYDO", nullable: true),
                    SprzedazIlosc = table.Column<string>(name: "SPRZEDAZILOSC", nullable: true),
                    CzyZwolniona = table.Column<string>(name: "CZYZWOLNIONA", nullable: true),
                    ZuzycieIlosc = table.Column<string>(name: "ZUZYCIEILOSC", nullable: true),
                    ZuzycieData = table.Column<string>(name: "ZUZYCIEDATA", nullable: true),
                    ZuzycieKwotaAkcyzy = table.Column<string>(name: "ZUZYCIEKWOTAAKCYZY", nullable: true),
                    ZuzycieIloscUmorzenia = table.Column<string>(name: "ZUZYCIEILOSCUMORZENIA", nullable: true),
                    ZuzycieKwotaUmorzenia = table.Column<string>(name: "ZUZYCIEKWOTAUMORZENIA", nullable: true),
                    StratyDystrybucji = table.Column<string>(name: "STRATYDYSTRYBUCJI", nullable: true),
                    KwotaAkcyzyDoZaplaty = table.Column<string>(name: "KWOTAAKCYZYDOZAPLATY", nullable: true),
                    Uwagi = table.Column<string>(name: "UWAGI", nullable: true),
                },
                constraints: table =>
                {
                    // x.ID refers to the ID member of the column set above, so the key is on the
                    // identity column.
                    table.PrimaryKey("PK_EWIDENCJEUD557_WZ8", x => x.ID);
                });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also deletes every row stored in it, and nothing is copied aside
            // first.
            migrationBuilder.DropTable(
                name: "EWIDENCJEUD557_WZ8");
        }
    }
}
