/*
 * Gives the SQL Server migration-history table the same uppercase column names as the Firebird
 * variant, MIGRATIONID and PRODUCTVERSION, on top of the provider's standard configuration.
 */
using Ewidencje.Models;
using EwidencjeNET.Models;
using FirebirdSql.EntityFrameworkCore.Firebird.Migrations.Internal;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ewidencje.Database
{
    internal class MyHistoryRepositoryMS : Microsoft.EntityFrameworkCore.SqlServer.Migrations.Internal.SqlServerHistoryRepository
    {
        public MyHistoryRepositoryMS(HistoryRepositoryDependencies dependencies) : base(dependencies)
        {
        }

        protected override void ConfigureTable(EntityTypeBuilder<HistoryRow> history)
        {
            // The base call keeps the provider's table and key setup; only the column names change
            // after it.
            base.ConfigureTable(history);

            history.Property(h => h.MigrationId).HasColumnName("MIGRATIONID");
            history.Property(h => h.ProductVersion).HasColumnName("PRODUCTVERSION");
        }
    }
}
