/*
 * Configures an Entity Framework Core context for either Firebird or SQL Server, chosen and
 * connected from the settings object passed to the constructor. The provider choice drives how the
 * connection string is built, how columns are named and which history repository is swapped in.
 * For Firebird, RunMigrations follows migration with a per-table generator and before-insert
 * trigger, so rows get IDs without identity columns. Derived contexts inherit the user name and
 * RevertChanges, which throws away pending tracked changes.
 */
using EwidencjeNET.Classess;
using EwidencjeNET.Models;
using EwidencjeNET.Models.FromDelphi;
using EwidencjeNET.Models.Templates;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Ewidencje.Database
{
    public class BaseContext: DbContext
    {
        private enum DatabaseTypeEnum { Firebird, SqlServer}

        private readonly ObiektSterEwidencje _config;

        /// <summary>
        /// Leaves _config null, so every member that reads it, including the provider choice in
        /// OnConfiguring, then throws NullReferenceException.
        /// </summary>
        public BaseContext() { }
        public BaseContext(ObiektSterEwidencje config): this()
        {
            this._config = config;
        }
        /// <summary>
        /// Applies pending migrations, then makes sure every mapped table has its Firebird
        /// generator and insert trigger. A migration error is passed on to the caller, and the
        /// trigger step then does not run.
        /// </summary>
        public void RunMigrations()
        {
            if (this.Database.GetPendingMigrations().Count() > 0)
                this.Database.Migrate();

            foreach (var t in TableNames)
                SetAutoIncrement(t);
        }
        public string UserName => _config.Uzytkownik;
        DatabaseTypeEnum DatabaseType
        {
            get
            {
                // Only Typ 1 selects Firebird; any other value falls through to SQL Server.
                if (_config.ParamBazy.Typ == 1)
                    return DatabaseTypeEnum.Firebird;
                else
                    return DatabaseTypeEnum.SqlServer;
            }
        }
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // Both providers keep migration history in a table named EFMIGRATIONSHISTORY and each
            // swaps in its own history repository class.
            if (DatabaseType == DatabaseTypeEnum.Firebird)
                optionsBuilder.UseFirebird(ConnectionString, x => x.MigrationsHistoryTable("EFMIGRATIONSHISTORY"))
                              .ReplaceService<Microsoft.EntityFrameworkCore.Migrations.IHistoryRepository, MyHistoryRepositoryFB>();
            else
                optionsBuilder.UseSqlServer(ConnectionString, x => x.MigrationsHistoryTable("EFMIGRATIONSHISTORY"))
                              .ReplaceService<Microsoft.EntityFrameworkCore.Migrations.IHistoryRepository, MyHistoryRepositoryMS>();
        }
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);
            modelBuilder.ForSqlServerUseIdentityColumns();

            if (DatabaseType == DatabaseTypeEnum.Firebird)
            {
                // Column names become the upper-cased property names, so a property UserName maps
                // to USERNAME, matching unquoted Firebird identifiers such as ID in the insert
                // trigger.
                foreach (var entity in modelBuilder.Model.GetEntityTypes())
                {
                    // replace column names            
                    foreach (var property in entity.GetProperties())
                        property.SetAnnotation("Relational:ColumnName", property.Name.ToUpper());

                }
            }
        }
        string ConnectionString
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                if (DatabaseType == DatabaseTypeEnum.Firebird)
                {
                    // SciezkaDoBazy is read as host, colon, path: for server:C:\Data\base.fdb the
                    // text before the first colon, server, is the data source and everything after
                    // it, C:\Data\base.fdb, is the database. A value without a colon makes
                    // Substring throw ArgumentOutOfRangeException.
                    sb.Append("DataSource=" + _config.ParamBazy.SciezkaDoBazy.Split(':')[0]);
                    sb.Append(";Database=" + _config.ParamBazy.SciezkaDoBazy.Substring(_config.ParamBazy.SciezkaDoBazy.Split(':')[0].Length + 1));
                    sb.Append(";User=\"" + _config.ParamBazy.LoginBazy + "\"");
                    sb.Append(";Password=\"" + _config.ParamBazy.HasloBazy + "\"");
                    sb.Append(";Port=3050;Charset=WIN1250;Dialect=3; Role=;Connection lifetime=5;Pooling=true; Packet Size=8192;ServerType=0;");
                }
                else
                {
                    sb.Append("Server=" + _config.ParamBazy.SciezkaDoBazy.Split(':')[0]);
                    sb.Append(";Database=" + _config.ParamBazy.SciezkaDoBazy.Substring(_config.ParamBazy.SciezkaDoBazy.Split(':')[0].Length + 1));

                    // With Windows authentication the login and password fields are not used.
                    if (_config.ParamBazy.AutentykacjaWindows == true)
                    {
                        sb.Append(";Integrated Security=True;");
                    }
                    else
                    {
                        sb.Append(";User Id=\"" + _config.ParamBazy.LoginBazy + "\"");
                        sb.Append(";Password=\"" + _config.ParamBazy.HasloBazy + "\";");
                    }
                }
                return sb.ToString();

            }
        }
        /// <summary>
        /// Does anything only for Firebird. The two statements are tried separately and any
        /// failure, such as the generator or trigger already existing, is swallowed, so the method
        /// can run on every start.
        /// </summary>
        protected void SetAutoIncrement(string tableName)
        {
            if (DatabaseType == DatabaseTypeEnum.Firebird)
            {
                string sqlCommand;
                try
                {
                    sqlCommand = $"CREATE GENERATOR \"GEN_{tableName}_ID\";";
                    this.Database.ExecuteSqlCommand(sqlCommand);
                }
                catch { }

                try
                {
                    // With no ID supplied the generator's next value is used; an ID above the
                    // generator's current value advances the generator by the difference. For
                    // example, with the generator at 10 and an insert of ID 15, GEN_ID adds 5, so
                    // the next generated ID is 16.
                    sqlCommand = $@"CREATE TRIGGER ""{tableName}_BI"" FOR ""{tableName}""
                        ACTIVE BEFORE INSERT POSITION 0
                        AS
                        DECLARE VARIABLE tmp DECIMAL(18,0);
                        BEGIN
                          IF (NEW.ID IS NULL) THEN
                            NEW.ID = GEN_ID(""GEN_{tableName}_ID"", 1);
                          ELSE
                          BEGIN
                            tmp = GEN_ID(""GEN_{tableName}_ID"", 0);
                            if (tmp < new.ID) then
                              tmp = GEN_ID(""GEN_{tableName}_ID"", new.ID-tmp);
                          END
                        END";
                    this.Database.ExecuteSqlCommand(sqlCommand);
                }
                catch { }
            }
        }
        public void RevertChanges()
        {
            // ToList takes a snapshot because detaching Added entries changes the tracker's entry
            // collection during the loop.
            foreach (var entry in this.ChangeTracker.Entries().ToList())
            {

                switch (entry.State)
                {
                    // New entities are dropped from tracking, so SaveChanges will not insert them.
                    case EntityState.Added:
                        {
                            entry.State = EntityState.Detached;
                            break;
                        }
                    case EntityState.Deleted:
                    case EntityState.Modified:
                        {
                            // Deleted entries pass through Modified first, then both kinds end as
                            // Unchanged, so SaveChanges issues no update or delete for them;
                            // Unchanged and Detached entries are left alone.
                            entry.State = EntityState.Modified;
                            entry.State = EntityState.Unchanged;
                            break;
                        }
                }
            }
        }
        private List<string> TableNames
        {
            get
            {
                var dbModel = Model.GetEntityTypes();
                List<string> tables = new List<string>();
                foreach (var item in dbModel)
                {
                    // One name per mapped entity type; RunMigrations builds the generator and
                    // trigger names from these.
                    tables.Add(item.GetTableName());
                }
                return tables;
            }
        }
    }
}
