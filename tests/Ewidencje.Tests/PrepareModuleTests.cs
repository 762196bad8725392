/*
 * Prepares real database files as the module does, templates then settings, and checks that a
 * repeat run changes neither migrations nor stored rows, that a failing migration throws to the
 * caller and that each of the 15 entry tables stores and returns a row. Parallel runs are turned
 * off for the whole test assembly, so tests sharing Messenger.Default or the static view-model
 * dates never overlap.
 */
using System;
using System.IO;
using System.Linq;
using Ewidencje.Database;
using EwidencjeNET.Extensions;
using EwidencjeNET.FromDelphi;
using EwidencjeNET.Models;
using EwidencjeNET.Models.FromDelphi;
using EwidencjeNET.Models.Templates;
using Microsoft.EntityFrameworkCore;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ewidencje.Tests
{
    public class PrepareModuleTests
    {
        [Fact]
        public void ControlXmlPreparesDatabaseAndRepeatChangesNothing()
        {
            // A random name in the temp folder gives each run a new, empty database file.
            var file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".fdb");
            var xml = "<ObiektSterEwidencje><Uzytkownik>jan</Uzytkownik><ParamBazy><Typ>1</Typ>"
                      + "<SciezkaDoBazy>localhost:" + file + "</SciezkaDoBazy></ParamBazy></ObiektSterEwidencje>";

            // As PrzygotujEwidencjeNET: templates first, then settings.
            var config = xml.GetObjectFromXml<ObiektSterEwidencje>();
            new TemplatesContext(config).RunMigrations();
            new SettingsContext(config).RunMigrations();

            var templates = new TemplatesContext(config);
            templates.UserRegisters.Add(new UserRegister { NameFromUser = "Gaz", Template = RegisterTemplatesEnum.template3 });
            templates.SaveChanges();
            var applied = templates.Database.GetAppliedMigrations().ToList();

            // Running both again on a database that already holds a row must apply nothing and
            // keep that row.
            new TemplatesContext(config).RunMigrations();
            new SettingsContext(config).RunMigrations();

            var again = new TemplatesContext(config);
            Assert.Equal(applied, again.Database.GetAppliedMigrations());
            Assert.Empty(again.Database.GetPendingMigrations());
            Assert.Empty(new SettingsContext(config).Database.GetPendingMigrations());
            var read = again.UserRegisters.Single();
            Assert.Equal("Gaz", read.NameFromUser);
            Assert.Equal(RegisterTemplatesEnum.template3, read.Template);
        }

        [Fact]
        public void MigrationThatFailsReachesTheCaller()
        {
            // The folder is never created, so the database file cannot be made and RunMigrations
            // must throw.
            var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            var config = new ObiektSterEwidencje { Uzytkownik = "jan", ParamBazy = new ParamBazy { Typ = 1, SciezkaDoBazy = "localhost:" + Path.Combine(folder, "x.fdb") } };

            Assert.ThrowsAny<Exception>(() => new TemplatesContext(config).RunMigrations());
        }

        [Fact]
        public void EveryTemplateTableSavesANewEntryAndGivesItBack()
        {
            var config = TestDatabase.Prepare();
            // Picks every property typed as an IQueryable of BaseDataModel, which a DbSet of any
            // entry type is through covariance.
            var sets = typeof(TemplatesContext).GetProperties().Where(x => typeof(IQueryable<BaseDataModel>).IsAssignableFrom(x.PropertyType)).ToList();
            var context = new TemplatesContext(config);
            foreach (var set in sets)
            {
                var entry = (BaseDataModel)Activator.CreateInstance(set.PropertyType.GetGenericArguments()[0]);
                entry.IDEwidencji = 7;
                // Add is found by reflection because the set's entry type is known only at run
                // time.
                set.PropertyType.GetMethod("Add").Invoke(set.GetValue(context), new object[] { entry });
            }
            context.SaveChanges();

            var read = new TemplatesContext(config);
            Assert.Equal(15, sets.Count);
            // A second context reads from the file, so each set must hold exactly one row with the
            // id 7 set above.
            Assert.All(sets, x => Assert.Equal(7, ((IQueryable<BaseDataModel>)x.GetValue(read)).Single().IDEwidencji));
        }
    }
}
