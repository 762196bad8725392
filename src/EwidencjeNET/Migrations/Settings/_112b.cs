/*
 * An Entity Framework Core migration that renames five columns of EWIDENCJEUD557_MODULECFG to
 * upper case, and renames them back in Down. BuildTargetModel records the model as it stands after
 * this migration: a SettingsContainer entity with an identity ID key and five string properties
 * mapped to the upper-case columns. The migration id sets its order among the other
 * SettingsContext migrations.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace EwidencjeNET.Migrations.Settings
{
    [DbContext(typeof(Ewidencje.Database.SettingsContext))]
    [Migration("20211102105741_112b")]
    public partial class _112b : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // RenameColumn only queues operations on the builder, and the SQL runs later, so this
            // catch covers errors raised while queuing, not database errors during the rename.
            try
            {
                // The arguments are the old name, the table and the new name. Down swaps the first
                // and third, so the two methods undo each other exactly.
                migrationBuilder.RenameColumn("WindowsDictionaryAsJSON", "EWIDENCJEUD557_MODULECFG", "WINDOWSDICTIONARYASJSON");
                migrationBuilder.RenameColumn("UserName", "EWIDENCJEUD557_MODULECFG", "USERNAME");
                migrationBuilder.RenameColumn("RecentSaveDirectory", "EWIDENCJEUD557_MODULECFG", "RECENTSAVEDIRECTORY");
                migrationBuilder.RenameColumn("NumOfPagesDictionaryAsJSON", "EWIDENCJEUD557_MODULECFG", "NUMOFPAGESDICTIONARYASJSON");
                migrationBuilder.RenameColumn("ColumnsDictionaryAsJSON", "EWIDENCJEUD557_MODULECFG", "COLUMNSDICTIONARYASJSON");
            }
            catch(Exception)
            {

            }
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            try
            {
                // Each call reverses the matching call in Up, restoring the mixed-case names.
                migrationBuilder.RenameColumn("WINDOWSDICTIONARYASJSON", "EWIDENCJEUD557_MODULECFG", "WindowsDictionaryAsJSON");
                migrationBuilder.RenameColumn("USERNAME", "EWIDENCJEUD557_MODULECFG", "UserName");
                migrationBuilder.RenameColumn("RECENTSAVEDIRECTORY", "EWIDENCJEUD557_MODULECFG", "RecentSaveDirectory");
                migrationBuilder.RenameColumn("NUMOFPAGESDICTIONARYASJSON", "EWIDENCJEUD557_MODULECFG", "NumOfPagesDictionaryAsJSON");
                migrationBuilder.RenameColumn("COLUMNSDICTIONARYASJSON", "EWIDENCJEUD557_MODULECFG", "ColumnsDictionaryAsJSON");
            }
            catch(Exception)
            {  }
        }

        /// <summary>
        /// Setting MaxIdentifierLength to 31 caps generated identifiers at 31 characters; the
        /// longest name here, NUMOFPAGESDICTIONARYASJSON, has 26.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.6-servicing-10079")
                .HasAnnotation("Relational:MaxIdentifierLength", 31)
                .HasAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

            // The entity is named by a type-name string, so the snapshot does not depend on the
            // current CLR class.
            modelBuilder.Entity("EwidencjeNET.Models.Settings.SettingsContainer", b =>
            {
                // ValueGeneratedOnAdd, together with the IdentityColumn strategy set above, means
                // the database assigns ID on insert.
                b.Property<int>("ID")
                    .HasColumnName("ID")
                    .ValueGeneratedOnAdd();

                b.Property<string>("ColumnsDictionaryAsJSON")
                    .HasColumnName("COLUMNSDICTIONARYASJSON");

                b.Property<string>("NumOfPagesDictionaryAsJSON")
                    .HasColumnName("NUMOFPAGESDICTIONARYASJSON");

                b.Property<string>("RecentSaveDirectory")
                    .HasColumnName("RECENTSAVEDIRECTORY");

                b.Property<string>("UserName")
                    .HasColumnName("USERNAME");

                b.Property<string>("WindowsDictionaryAsJSON")
                    .HasColumnName("WINDOWSDICTIONARYASJSON");

                // ID is the primary key. The five string columns have no IsRequired or length set,
                // so they stay nullable with the provider's default type.
                b.HasKey("ID");

                b.ToTable("EWIDENCJEUD557_MODULECFG");
            });
        }
    }
}
