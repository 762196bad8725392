/*
 * Edits one user register identified by an ID and a template. Refresh loads its name, active flag
 * and header key/value pairs into bindable properties, and commands let the user add, remove and
 * reorder header rows. The OK command packs the edited values into a new UserRegister and
 * broadcasts it in a MsgConfigEdited message. Loading runs when a MsgRefreshEdit message arrives,
 * which the window sends once its content is rendered, so data is read only after the view is
 * visible.
 */
using EwidencjeNET.Classess;
using EwidencjeNET.Messages;
using EwidencjeNET.Models;
using EwidencjeNET.Models.FromDelphi;
using EwidencjeNET.Models.Templates;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Ewidencje.Database;

namespace EwidencjeNET.ViewModel
{
    internal class EditViewModel : BaseViewModel
    {
        #region Fields

        /// <summary>
        /// ID of the register to load; when no stored register has it, Refresh treats the dialog as
        /// creating a new one.
        /// </summary>
        private int _id;
        private RegisterTemplatesEnum _template;
        public ObservableCollection<HeaderPair> _headerFields;
        public string _nameFromUser;
        public bool _isRegisterActive;

        #endregion Fields

        #region Properties

        public ICommand OKCommand { get; set; }
        public ICommand AddFieldCommand { get; set; }
        public ICommand RemoveFieldCommand { get; set; }
        public ICommand FieldUpCommand { get; set; }
        public ICommand FieldDownCommand { get; set; }
        /// <summary>
        /// Row currently selected in the header grid; the remove and move commands do nothing while
        /// it is null.
        /// </summary>
        public HeaderPair SelectedEntry { get; set; }

        #endregion Properties

        #region Constructors

        public EditViewModel(int id, RegisterTemplatesEnum template, ObiektSterEwidencje config, SettingsContext settings) : base(config, settings)
        {
            _id = id;
            _template = template;
            OKCommand = new RelayCommand(OKAction);
            AddFieldCommand = new RelayCommand(AddFieldAction);
            RemoveFieldCommand = new RelayCommand(RemoveFieldAction);
            FieldUpCommand = new RelayCommand(FieldUpCmdAction);
            FieldDownCommand = new RelayCommand(FieldDownCmdAction);

            // Refresh runs only when this message arrives, not from the constructor.
            MessengerInstance.Register<MsgRefreshEdit>(this, RefreshAction);
        }

        #endregion Constructors

        #region Methods

        private void OKAction()
        {
            // HeaderFields is copied into a new list so the sent register does not follow later
            // edits to the bound collection.
            var register = new UserRegister()
            {
                ID = _id,
                Template = _template,
                NameFromUser = NameFromUser,
                HeaderFields = new List<HeaderPair>(HeaderFields),
                EwidencjaAktywnaAsBool = IsRegisterActive
            };

            // The close request goes out before the message, so the window is already closing when
            // listeners receive the edited register.
            RaiseCloseRequest();
            MessengerInstance.Send(new MsgConfigEdited() { Register = register });
        }

        private void AddFieldAction()
        {
            HeaderFields.Add(new HeaderPair("", ""));
            RaisePropertyChanged(nameof(HeaderFields));
        }

        private void RemoveFieldAction()
        {
            if (SelectedEntry == null)
                return;

            HeaderFields.Remove(SelectedEntry);
            RaisePropertyChanged(nameof(HeaderFields));
        }

        private void FieldUpCmdAction()
        {
            if (SelectedEntry == null)
                return;

            int ind = HeaderFields.IndexOf(SelectedEntry);

            // The first row stays in place; for example, index 2 moves to 1, while index 0 is left
            // as it is.
            if (ind != 0)
            {
                HeaderFields.Move(ind, ind - 1);
                RaisePropertyChanged(nameof(HeaderFields));
            }
        }

        private void FieldDownCmdAction()
        {
            if (SelectedEntry == null)
                return;

            int ind = HeaderFields.IndexOf(SelectedEntry);

            // The last row cannot move down; with 4 rows, index 3 is left as it is, while index 1
            // moves to 2.
            if (ind != HeaderFields.Count - 1)
            {
                HeaderFields.Move(ind, ind + 1);
                RaisePropertyChanged(nameof(HeaderFields));
            }
        }

        private void RefreshAction(MsgRefreshEdit obj) => Refresh();

        #endregion Methods

        #region Properties

        public ObservableCollection<HeaderPair> HeaderFields
        {
            get => _headerFields;
            set
            {
                _headerFields = value;
                RaisePropertyChanged(nameof(HeaderFields));
            }
        }
        public string NameFromUser
        {
            get => _nameFromUser;
            set
            {
                _nameFromUser = value;
                RaisePropertyChanged(nameof(NameFromUser));
            }
        }
        public bool IsRegisterActive
        {
            get => _isRegisterActive;
            set
            {
                _isRegisterActive = value;
                RaisePropertyChanged(nameof(IsRegisterActive));
            }
        }

        public void Refresh()
        {
            try
            {
                // The wait indicator is hidden in the finally block even if the lookup throws.
                PleaseWait.Show();

                // Each refresh reads through a new context rather than one used by an earlier
                // refresh.
                CreateNewContext();

                var reg = Context.UserRegisters.Where(x => x.ID == _id).FirstOrDefault();

                List<HeaderPair> tmpHeaders = null;
                if (reg != null)
                {
                    NameFromUser = reg.NameFromUser;
                    IsRegisterActive = reg.EwidencjaAktywnaAsBool;

                    // Pairs are copied into new HeaderPair objects, so editing the grid does not
                    // change the loaded entity.
                    tmpHeaders = reg.HeaderFields.Select(x => new HeaderPair(x.Key, x.Value)).ToList();
                }
                else
                {
                    // No stored register has this ID, so the form starts as active with no header
                    // rows.
                    IsRegisterActive = true;
                    tmpHeaders = new List<HeaderPair>();
                }

                // The whole collection is replaced, raising a single change notification for the
                // grid.
                HeaderFields = new ObservableCollection<HeaderPair>(tmpHeaders);
            }
            finally
            {
                PleaseWait.Hide();
            }
        }

        #endregion Properties
    }
}
