using System.IO;
using Ewidencje.Database;
using EwidencjeNET.FromDelphi;
using EwidencjeNET.Models.FromDelphi;

namespace Ewidencje.Tests
{
    /// <summary>
    /// A fresh database file per test, opened by the Firebird stand-in and migrated as
    /// PrzygotujEwidencjeNET does it.
    /// </summary>
    internal static class TestDatabase
    {
        public static ObiektSterEwidencje Prepare(string user = "jan")
        {
            var file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".fdb");
            var config = new ObiektSterEwidencje { Uzytkownik = user, ParamBazy = new ParamBazy { Typ = 1, SciezkaDoBazy = "localhost:" + file } };
            new TemplatesContext(config).RunMigrations();
            new SettingsContext(config).RunMigrations();
            return config;
        }

        public static ObiektSterEwidencje AsUser(this ObiektSterEwidencje config, string user)
        {
            return new ObiektSterEwidencje { Uzytkownik = user, ParamBazy = config.ParamBazy };
        }
    }
}
