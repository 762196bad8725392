/*
 * Drives Template1ViewModel against a freshly migrated database: the page count limits and their
 * per-type storage in SettingsContext, and the message sent when a report's date range is
 * reversed.
 */
using System;
using System.Collections.Generic;
using Ewidencje.Database;
using EwidencjeNET.Messages;
using EwidencjeNET.Models.Templates;
using EwidencjeNET.ViewModel;
using EwidencjeNET.ViewModel.TemplateViewModels;
using GalaSoft.MvvmLight.Messaging;
using Xunit;

namespace Ewidencje.Tests
{
    public class MainViewModelTests
    {
        [Fact]
        public void NumOfPagesKeepsToOneToTenAndIsStoredPerEntryType()
        {
            var config = TestDatabase.Prepare();
            var settings = new SettingsContext(config);
            var vm = new Template1ViewModel(1, config, settings);

            // 15 is brought down to 10 on the view model and stored under RegisterTemplate1; 0 is
            // then stored as 1.
            vm.NumOfPages = 15;
            Assert.Equal(10, vm.NumOfPages);
            Assert.Equal(10, settings.GetNumOfPages(typeof(RegisterTemplate1)));
            vm.NumOfPages = 0;
            Assert.Equal(1, settings.GetNumOfPages(typeof(RegisterTemplate1)));
            // RegisterTemplate2 keeps 2, the count a fresh database gives, so setting one type
            // leaves the others alone.
            Assert.Equal(2, settings.GetNumOfPages(typeof(RegisterTemplate2)));
        }

        [Fact]
        public void GenerateReportWithDateToBeforeDateFromOnlyReportsTheDates()
        {
            // Reset drops registrations left by other tests, so the list below collects only
            // messages sent from here on.
            Messenger.Reset();
            var config = TestDatabase.Prepare();
            var vm = new Template1ViewModel(1, config, new SettingsContext(config));
            var sent = new List<MsgOpenInfoMsgBox>();
            Messenger.Default.Register<MsgOpenInfoMsgBox>(this, sent.Add);
            MainViewModel<RegisterTemplate1>.DateFrom = new DateTime(2024, 2, 1);
            MainViewModel<RegisterTemplate1>.DateTo = new DateTime(2024, 1, 1);

            vm.GenerateReportCommand.Execute(null);

            Assert.Equal("Niepoprawna data", Assert.Single(sent).Title);
        }
    }
}
