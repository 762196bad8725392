/*
 * Reverses the wzorzec3 migration by dropping the EWIDENCJEUD557_WZ3 table that its Up method
 * creates.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace EwidencjeNET.Migrations
{
    public partial class wzorzec3 : Migration
    {
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also discards every row stored in it.
            migrationBuilder.DropTable(
                name: "EWIDENCJEUD557_WZ3");

        }

        
    }
}
