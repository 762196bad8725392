// Stand-in for the EF Core Firebird provider (FirebirdSql.EntityFrameworkCore.Firebird), which is
// not served. UseFirebird opens the file named by the Firebird connection string's Database with
// EF Core's SQLite provider, which does the real work.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using FirebirdSql.Data.FirebirdClient;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Conventions;
using Microsoft.EntityFrameworkCore.Metadata.Conventions.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Internal;

namespace Microsoft.EntityFrameworkCore
{
    /// <summary>
    /// UseFirebird's options action receives SQLite's options builder in this stub, unlike the
    /// provider, where it receives FbDbContextOptionsBuilder.
    /// </summary>
    public static class FbDbContextOptionsBuilderExtensions
    {
        public static DbContextOptionsBuilder UseFirebird(this DbContextOptionsBuilder optionsBuilder, string connectionString,
            Action<SqliteDbContextOptionsBuilder> fbOptionsAction = null)
        {
            var database = new FbConnectionStringBuilder(connectionString).Database;
            var sqlite = new SqliteConnectionStringBuilder { DataSource = database }.ToString();

            return optionsBuilder.UseSqlite(sqlite, fbOptionsAction)
                                 .ReplaceService<IMigrationsAssembly, FbMigrationsAssembly>()
                                 .ReplaceService<IProviderConventionSetBuilder, FbConventionSetBuilder>();
        }
    }

    /// <summary>
    /// Finds the migrations among the types of the assembly that load, so that types which name a
    /// missing assembly (WPF under Mono) do not stop the search.
    /// </summary>
    internal class FbMigrationsAssembly : MigrationsAssembly
    {
        private readonly Type _contextType;
        private IReadOnlyDictionary<string, TypeInfo> _migrations;

        public FbMigrationsAssembly(ICurrentDbContext currentContext, IDbContextOptions options,
            IMigrationsIdGenerator idGenerator, IDiagnosticsLogger<DbLoggerCategory.Migrations> logger)
            : base(currentContext, options, idGenerator, logger)
        {
            _contextType = currentContext.Context.GetType();
        }

        public override IReadOnlyDictionary<string, TypeInfo> Migrations
        {
            get
            {
                if (_migrations == null)
                {
                    Type[] types;
                    try
                    {
                        types = Assembly.GetTypes();
                    }
                    catch (ReflectionTypeLoadException ex)
                    {
                        types = ex.Types.Where(t => t != null).ToArray();
                    }

                    var result = new SortedList<string, TypeInfo>();
                    foreach (var t in types.Where(t => !t.IsAbstract && t.IsSubclassOf(typeof(Migration))
                                                       && t.GetCustomAttribute<DbContextAttribute>()?.ContextType == _contextType))
                    {
                        var id = t.GetCustomAttribute<MigrationAttribute>()?.Id;
                        if (id != null)
                            result.Add(id, t.GetTypeInfo());
                    }
                    _migrations = result;
                }
                return _migrations;
            }
        }
    }

    /// <summary>
    /// SQLite's conventions without the DbFunction attribute convention, which reflects every
    /// method of the context, including those that name a missing assembly.
    /// </summary>
    internal class FbConventionSetBuilder : SqliteConventionSetBuilder
    {
        public FbConventionSetBuilder(ProviderConventionSetBuilderDependencies dependencies,
            RelationalConventionSetBuilderDependencies relationalDependencies)
            : base(dependencies, relationalDependencies)
        {
        }

        public override ConventionSet CreateConventionSet()
        {
            var conventionSet = base.CreateConventionSet();
            ConventionSet.Remove(conventionSet.ModelInitializedConventions, typeof(RelationalDbFunctionAttributeConvention));
            ConventionSet.Remove(conventionSet.ModelFinalizedConventions, typeof(RelationalDbFunctionAttributeConvention));
            return conventionSet;
        }
    }
}

namespace FirebirdSql.EntityFrameworkCore.Firebird.Migrations.Internal
{
    /// <summary>
    /// In this stub the history table is handled by SQLite's repository, unlike the provider's
    /// repository, which issues Firebird SQL.
    /// </summary>
    public class FbHistoryRepository : Microsoft.EntityFrameworkCore.Sqlite.Migrations.Internal.SqliteHistoryRepository
    {
        public FbHistoryRepository(HistoryRepositoryDependencies dependencies) : base(dependencies)
        {
        }
    }
}

namespace FirebirdSql.EntityFrameworkCore.Firebird.Metadata
{
    public enum FbValueGenerationStrategy
    {
        /// <summary>
        /// Only IdentityColumn is defined in this stub, while the provider's enum also has None and
        /// SequenceTrigger.
        /// </summary>
        IdentityColumn
    }
}
