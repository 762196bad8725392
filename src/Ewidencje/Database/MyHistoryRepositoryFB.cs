/*
 * Configures Entity Framework's migration-history table for Firebird so its MigrationId and
 * ProductVersion columns get the uppercase names MIGRATIONID and PRODUCTVERSION.
 */
using Ewidencje.Models;
using EwidencjeNET.Models;
using FirebirdSql.EntityFrameworkCore.Firebird.Migrations.Internal;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ewidencje.Database
{
    internal class MyHistoryRepositoryFB : FbHistoryRepository
    {
        public MyHistoryRepositoryFB(HistoryRepositoryDependencies dependencies) : base(dependencies)
        {
        }

        protected override void ConfigureTable(EntityTypeBuilder<HistoryRow> history)
        {
            // Base setup runs first; the renames below then override only the column names.
            base.ConfigureTable(history);

            history.Property(h => h.MigrationId).HasColumnName("MIGRATIONID");
            history.Property(h => h.ProductVersion).HasColumnName("PRODUCTVERSION");
        }
    }
}
