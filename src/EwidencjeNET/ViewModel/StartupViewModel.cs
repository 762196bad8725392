/*
 * Lists the active user registers on the start screen and lets the user open one or open the
 * configuration. Refresh loads the active registers from a new context, filters them by the search
 * phrase against the official template name and the user's name, and then selects the first match.
 * Setting the search phrase calls Refresh, which reuses the cached list while a phrase is entered
 * and reloads when the phrase is empty. Opening a register sends a view model that
 * TemplatePreparer builds for the selected register through the messenger.
 */
using Ewidencje;
using Ewidencje.Database;
using EwidencjeNET.Classess;
using EwidencjeNET.Extensions;
using EwidencjeNET.Messages;
using EwidencjeNET.Models;
using EwidencjeNET.Models.FromDelphi;
using EwidencjeNET.Models.Templates;
using GalaSoft.MvvmLight.Command;
using Ewidencje.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using System.Windows;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace EwidencjeNET.ViewModel
{
    /// <summary>
    /// Groups one register with its rows of type T and their change logs under the XML root element
    /// UserRegisterXml.
    /// </summary>
    [XmlRoot("UserRegisterXml")]
    public class UserRegisterXml<T>
    {
        public UserRegister UserRegister { get; set; }
        public List<T> Ewidencje { get; set; }
        public List<ChangeLog> ChangeLogs { get; set; }
    }

    public class StartupViewModel : BaseViewModel
    {
        public ICommand OpenCommand { get; set; }
        public ICommand ConfigCommand { get; set; }

        public ObservableCollection<UserRegister> UserRegistersToShow { get; set; }
        /// <summary>
        /// Cache of active registers that searches filter; it is reloaded only when Refresh decides
        /// a new context is needed.
        /// </summary>
        public List<UserRegister> UserRegisters { get; set; }

        private UserRegister _selectedUserRegister;

        public int SI { get; set; }

        public StartupViewModel(ObiektSterEwidencje config, SettingsContext settings)
            : base(config, settings)
        {
            OpenCommand = new RelayCommand(OpenAction);
            ConfigCommand = new RelayCommand(ConfigAction);
            MessengerInstance.Register<MsgRefreshStartup>(this, RefreshAction);
        }

        private void OpenAction()
        {
            // Does nothing when no register is selected.
            if (SelectedUserRegister == null) return;

            var vm = TemplatePreparer.GetViewModel(SelectedUserRegister, Config, Settings);

            MessengerInstance.Send<MsgOpenRegister>(new MsgOpenRegister { VM = vm });
        }

        private void ConfigAction()
        {
            PleaseWait.Show();

            var vm = new ConfigViewModel(Config, Settings);
            MessengerInstance.Send<MsgOpenConfig>(new MsgOpenConfig { VM = vm });
        }

        private void RefreshAction(MsgRefreshStartup obj)
        {
            Refresh(string.Empty);
        }

        private string _SearchPhraseRegister = "";
        public string SearchPhraseRegister
        {
            get { return _SearchPhraseRegister; }
            set
            {
                _SearchPhraseRegister = value;
                // Every assignment reruns Refresh with the new phrase, so the shown list follows
                // the search box.
                Refresh(_SearchPhraseRegister);
            }
        }

        public UserRegister SelectedUserRegister
        {
            get { return _selectedUserRegister; }
            set
            {
                _selectedUserRegister = value;
                RaisePropertyChanged("SelectedUserRegister");
            }
        }

        public void Refresh(string search)
        {
            try
            {
                PleaseWait.Show();

                // Trimmed and lower-cased so matching ignores case and surrounding spaces; a null
                // search stays null and counts as empty.
                var searchLower = search?.Trim().ToLower();

                // Reloads when there is no context or cache yet, or when the search is empty:
                // typing ab and then abc filters the cached list twice, while clearing the box
                // queries again.
                var newContext = Context == null
                    || string.IsNullOrEmpty(searchLower)
                    || UserRegisters == null;

                var isSearching = !string.IsNullOrEmpty(searchLower);

                if (newContext)
                {
                    CreateNewContext();
                    // AsEnumerable makes the active check on EwidencjaAktywnaAsBool run in memory
                    // after the registers are read.
                    UserRegisters = Context.UserRegisters.AsEnumerable().Where(x => x.EwidencjaAktywnaAsBool == true).ToList();
                }

                var records = UserRegisters;

                if (isSearching)
                {
                    // Either name may contain the phrase anywhere, so rej matches a name
                    // containing Rej.
                    records = records.Where(x => x.OfficialTemplateName.ToLower().Contains(searchLower)
                        || x.NameFromUser.ToLower().Contains(searchLower)).ToList();
                }

                UserRegistersToShow = new ObservableCollection<UserRegister>(records);
                RaisePropertyChanged("UserRegistersToShow");
            }
            finally
            {
                // Runs after a failed load too, clearing the old selection before it picks the
                // first shown register.
                SelectedUserRegister = null;
                // If the load failed before the first assignment, UserRegistersToShow is still null
                // and nothing is selected.
                if (UserRegistersToShow?.Count > 0)
                {
                    SelectedUserRegister = UserRegistersToShow[0];
                }

                PleaseWait.Hide();
            }
        }
    }
}
