/*
 * Saves page count, last folder and column layout for one user, reads them in a new context,
 * checks that another user sees none of them and that a second save updates jan's single row.
 */
using System.Collections.Generic;
using System.Linq;
using Ewidencje.Database;
using EwidencjeNET.Models.Settings;
using EwidencjeNET.Models.Templates;
using Xunit;

namespace Ewidencje.Tests
{
    public class SettingsContextTests
    {
        [Fact]
        public void SettingsAreKeptPerUserAndSecondSaveUpdatesTheSameRow()
        {
            var jan = TestDatabase.Prepare("jan");
            var settings = new SettingsContext(jan);
            // A fresh database gives 2 pages for a type with nothing stored.
            Assert.Equal(2, settings.GetNumOfPages(typeof(RegisterTemplate1)));

            settings.SetNumOfPages(typeof(RegisterTemplate1), 4);
            settings.RecentSaveDirectory = "/raporty";
            // Column settings are keyed by two types and a grid name; the same three must be given
            // to read them back.
            settings.SetColumnsSettings(typeof(string), typeof(RegisterTemplate1), "dg_Register", new RegisterColumnsSettings
            {
                StoredColumnIndexAndDispIndex = new Dictionary<int, int> { { 0, 1 }, { 1, 0 } },
                ColumnNameToSortBy = "Lp.",
                IsSortDescending = true
            });
            settings.SaveSettingsContainer();

            var read = new SettingsContext(jan);
            Assert.Equal(4, read.GetNumOfPages(typeof(RegisterTemplate1)));
            Assert.Equal("/raporty", read.RecentSaveDirectory);
            var columns = read.GetColumnsSettings(typeof(string), typeof(RegisterTemplate1), "dg_Register");
            // The dictionary maps stored index 1 to display index 0, as written.
            Assert.Equal(("Lp.", true, 0), (columns.ColumnNameToSortBy, columns.IsSortDescending, columns.StoredColumnIndexAndDispIndex[1]));

            var other = new SettingsContext(jan.AsUser("anna"));
            Assert.Equal(2, other.GetNumOfPages(typeof(RegisterTemplate1)));
            Assert.Null(other.RecentSaveDirectory);
            Assert.Null(other.GetColumnsSettings(typeof(string), typeof(RegisterTemplate1), "dg_Register"));

            read.SetNumOfPages(typeof(RegisterTemplate1), 6);
            read.SaveSettingsContainer();
            var rows = new SettingsContext(jan).SettingsContainers.Where(x => x.UserName == "jan").ToList();
            // Page counts are kept under the type's full name as text, and jan still has one row
            // after both saves.
            Assert.Equal(6, Assert.Single(rows).NumOfPagesInRegisterDict[typeof(RegisterTemplate1).ToString()]);
        }
    }
}
