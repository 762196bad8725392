/*
 * Checks that OpenCommand sends MsgOpenRegister through Messenger only when a register is
 * selected, carrying the view model for that register's template.
 */
using System.Collections.Generic;
using Ewidencje.Database;
using EwidencjeNET.Messages;
using EwidencjeNET.Models;
using EwidencjeNET.Models.Templates;
using EwidencjeNET.ViewModel;
using EwidencjeNET.ViewModel.TemplateViewModels;
using GalaSoft.MvvmLight.Messaging;
using Xunit;

namespace Ewidencje.Tests
{
    public class StartupViewModelTests
    {
        [Fact]
        public void OpenSendsViewModelOfSelectedRegistersTemplateAndNothingWithoutSelection()
        {
            Messenger.Reset();
            var config = TestDatabase.Prepare();
            var vm = new StartupViewModel(config, new SettingsContext(config));
            var sent = new List<MsgOpenRegister>();
            Messenger.Default.Register<MsgOpenRegister>(this, sent.Add);

            vm.OpenCommand.Execute(null);
            Assert.Empty(sent);

            // The register is never saved: its template alone picks Template3ViewModel.
            vm.SelectedUserRegister = new UserRegister { ID = 7, Template = RegisterTemplatesEnum.template3 };
            vm.OpenCommand.Execute(null);

            Assert.IsType<Template3ViewModel>(Assert.Single(sent).VM);
        }
    }
}
