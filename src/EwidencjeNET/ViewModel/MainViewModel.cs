/*
 * Drives one register's editing screen for rows of type T. Refresh opens a fresh database context,
 * takes or offers to take over the edit lock, loads the register's rows and their change logs, and
 * restores the selection. Commands add and remove rows in the in-memory Records collection, save
 * them through the data set a subclass supplies in GetDataModel, and build a PDF report filtered
 * by a date range. Selecting a row fills ChangeLogsToShow from the cached ChangeLogs, so Refresh
 * must run before a row is selected. Messenger messages trigger saving, refreshing, sort updates
 * and report prompts, and Cleanup releases the lock.
 */
using Ewidencje;
using Ewidencje.Database;
using EwidencjeNET.Classess;
using EwidencjeNET.Messages;
using EwidencjeNET.Models;
using EwidencjeNET.Models.FromDelphi;
using EwidencjeNET.Models.Templates;
using GalaSoft.MvvmLight.Command;
using Ewidencje.Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using EwidencjeNET.Extensions;
using System.Windows.Forms;
using System.Reflection;
using System.Globalization;
using Microsoft.EntityFrameworkCore;
using Ewidencje.Extensions;

namespace EwidencjeNET.ViewModel
{
    /// <summary>
    /// Subclasses only supply the DbSet for T, and the new() constraint lets AddRowAction and
    /// GenerateReportAction create blank instances of T.
    /// </summary>
    public abstract class MainViewModel<T> : BaseViewModel
        where T: BaseDataModel, new()
    {
        /// <summary>
        /// Holds the history of the selected row only, oldest first, and is replaced by an empty
        /// collection on each Refresh.
        /// </summary>
        private ObservableCollection<ChangeLog> _ChangeLogsToShow;
        public ObservableCollection<ChangeLog> ChangeLogsToShow
        {
            get { return _ChangeLogsToShow; }
            set
            {
                _ChangeLogsToShow = value;
                RaisePropertyChanged("ChangeLogsToShow");
            }
        }

        public ICommand AddRowCommand { get; set; }
        public ICommand RefreshCommand { get; set; }
        public ICommand SaveChangesCommand { get; set; }
        public ICommand GenerateReportCommand { get; set; }
        public ICommand RemoveRowCommand { get; set; }
        public string EwidName { get; set; } = "Ewidencja";

        /// <summary>
        /// Static members of a generic class exist once per closed type, so every open view of the
        /// same T shares this date range, as well as the page count, date-column index and sort
        /// settings below.
        /// </summary>
        public static DateTime DateFrom { get; set; }
        public static DateTime DateTo { get; set; }

        private ObservableCollection<T> _Records;
        public ObservableCollection<T> Records
        {
            get { return _Records; }
            set
            {
                _Records = value;
                RaisePropertyChanged("Records");
            }
        }

        private static int _NumOfPages;
        public int NumOfPages
        {
            get { return _NumOfPages; }
            set
            {
                // Clamps the value to the range 1 to 10 before storing and persisting it, so 0
                // becomes 1 and 15 becomes 10.
                if(value > 10)
                {
                    value = 10;
                }

                if(value <1)
                {
                    value = 1;
                }
                _NumOfPages = value;
                RaisePropertyChanged("NumOfPages");
                // Persisted per T, so the constructor's read of GetNumOfPages restores it next
                // time; the constructor's own assignment writes it back as well.
                Settings.SetNumOfPages(typeof(T), _NumOfPages);
            }
        }

        /// <summary>
        /// A value of 0 makes reports filter on DataModyfikacji; any other value makes
        /// GenerateReportAction look up the column whose attribute name equals WgDatyNazwa.
        /// </summary>
        private static int _WgDatyIndex;
        public int WgDatyIndex
        {
            get { return _WgDatyIndex; }
            set
            {
                _WgDatyIndex = value;
                RaisePropertyChanged("WgDatyIndex");
            }
        }

        private bool _IncludeChangeLogs = true;
        public bool IncludeChangeLogs
        {
            get { return _IncludeChangeLogs; }
            set
            {
                _IncludeChangeLogs = value;
                RaisePropertyChanged("IncludeChangeLogs");
            }
        }

        private bool _IncludeDateRange = false;
        public bool IncludeDateRange
        {
            get { return _IncludeDateRange; }
            set
            {
                _IncludeDateRange = value;
                RaisePropertyChanged("IncludeDateRange");
            }
        }

        /// <summary>
        /// Key of the register: rows load where IDEwidencji equals it, and it selects both the lock
        /// and the UserRegisters entry.
        /// </summary>
        private int _Id;
        /// <summary>
        /// Remembers the last selected row that has a database ID, so Refresh can reselect it after
        /// reloading; rows with an ID of 0 or less leave it unchanged.
        /// </summary>
        private int _oldSelectedItemId;

        private T _SelectedItem;

        public T SelectedItem
        {
            get { return _SelectedItem; }
            set
            {
                _SelectedItem = value;
                if (_SelectedItem != null && _SelectedItem.ID > 0)
                {
                    _oldSelectedItemId = _SelectedItem.ID;
                }

                RaisePropertyChanged("SelectedItem");
                // Needs ChangeLogs, which only Refresh loads; a null selection keeps whatever list
                // is currently shown.
                SetChangeLogsForRecord(_SelectedItem);
            }
        }

        private bool _IsRegisterActive = true;

        public bool IsRegisterActive
        {
            get { return _IsRegisterActive; }
            set
            {
                _IsRegisterActive = value;
                RaisePropertyChanged("IsRegisterActive");
                // IsRegisterReadOnly is computed from this value, so bindings to it are notified
                // here too.
                RaisePropertyChanged("IsRegisterReadOnly");
            }
        }

        public bool IsRegisterReadOnly
        {
            get { return !IsRegisterActive; }
        }

        private string _WgDatyNazwa = "Data utworzenia";
        public string WgDatyNazwa
        {
            get { return _WgDatyNazwa; }
            set
            {
                _WgDatyNazwa = value;
                RaisePropertyChanged("WgDatyNazwa");
            }
        }

        /// <summary>
        /// All change-log entries whose entity name is T's name, loaded by Refresh; per-row history
        /// and report data are taken from it.
        /// </summary>
        private List<ChangeLog> ChangeLogs;
        /// <summary>
        /// Set returned by GetDataModel for the current context; SaveChangesAction adds unsaved
        /// rows to it.
        /// </summary>
        private DbSet<T> DataModels;

        /// <summary>
        /// One past the highest IDWpisu after Refresh, or one past the number AddRowAction just
        /// used; the DataModified setter uses it to find the newest row.
        /// </summary>
        int NextEntryNumber = 1;

        private bool _DataModified;
        private bool DataModified
        {
            get { return _DataModified; }
            set
            {
                _DataModified = value;
                // NewItem is the row whose IDWpisu equals NextEntryNumber - 1, and only when value
                // is true: after AddRowAction uses number 3, NextEntryNumber is 4 and row 3 is
                // sent. Setting false always sends a null NewItem.
                MessengerInstance.Send<MsgDataChanged>(new MsgDataChanged() { DataChanged = value, NewItem = Records?.Where(x => x.IDWpisu == NextEntryNumber - 1 && value).FirstOrDefault() });
            }
        }

        /// <summary>
        /// Stored from MsgSortingChanged and shared by every view of the same T.
        /// </summary>
        private static string PropNameToSortBy;
        private static bool IsSortDescending;

        public MainViewModel(int id, ObiektSterEwidencje config, SettingsContext settings)
            :base(config, settings)
        {
            _Id = id;

            // Goes through the clamping setter, which also writes the value back to Settings.
            NumOfPages = Settings.GetNumOfPages(typeof(T));

            AddRowCommand = new RelayCommand(AddRowAction);
            SaveChangesCommand = new RelayCommand(SaveChangesAction);
            RefreshCommand = new RelayCommand(RefreshGridAction);
            GenerateReportCommand = new RelayCommand(GenerateReportAction);
            RemoveRowCommand = new RelayCommand(RemoveRowAction);

            // These registrations tie the instance to messages sent from elsewhere: a save
            // request, sorting changes, report results, a permission failure and a refresh
            // request.
            MessengerInstance.Register<MsgRespSaveChanges>(this, SaveChangesMsgAction);
            MessengerInstance.Register<MsgSortingChanged>(this, SortingChangedMsgAction);
            MessengerInstance.Register<MsgReportGenerated>(this, ReportGeneratedMsgAction);
            MessengerInstance.Register<MsgNoPermissions>(this, MsgNoPermissionsAction);
            MessengerInstance.Register<MsgRefreshMain>(this, RefreshAction);
        }

        /// <summary>
        /// Removes the row only from the in-memory collection; with no selection, Remove finds
        /// nothing and the collection is unchanged.
        /// </summary>
        private void RemoveRowAction()
        {
            Records.Remove(_SelectedItem);
            RaisePropertyChanged("Records");
        }

        /// <summary>
        /// Returns the smallest unused entry number from 1 upward by walking the sorted numbers
        /// until the first gap: 1,2,4 gives 3, 1,2,3 gives 4, and an empty list gives 1.
        /// </summary>
        private int NextIdWpisu()
        {
            var nextNum = 1;
            foreach (var i in Records.OrderBy(x => x.IDWpisu))
            {
                if(nextNum != i.IDWpisu)
                {
                    break;
                }

                nextNum++;
            }

            return nextNum;
        }

        private void AddRowAction()
        {
            int n = NextIdWpisu();

            // New rows carry Nowy = true, the current user, this register's ID and the current
            // time; ID keeps its default until the row is saved.
            Records.Add(new T() { DataModyfikacji = DateTime.Now, NazwaUzytkownika = Context.UserName, IDEwidencji = this._Id, IDWpisu = n, Nowy = true});
            n++;

            // Stored one past the number just used so the DataModified setter can pick this row as
            // NewItem.
            NextEntryNumber = n;
            DataModified = true;

            RaisePropertyChanged("Records");
        }

        private void SaveChangesAction()
        {
            try
            {
                PleaseWait.Show();

                // Rows loaded by Refresh come from this context and are already tracked, so only
                // rows Find cannot locate, such as those from AddRowAction, need Add.
                foreach (var rec in Records)
                {
                    var item = DataModels.Find(rec.ID);
                    if (item == null)
                    {
                        DataModels.Add(rec);
                    }
                }

                Context.SaveAndLogChanges(typeof(T));
            }
            finally
            {
                // Runs even when saving throws: it reloads from a new context, dropping unsaved
                // edits, and its own finally hides the wait indicator shown above.
                Refresh();
            }
        }

        private void RefreshGridAction()
        {
            Refresh();
        }

        public override void Cleanup()
        {
            // A separate context from GetNewContext releases the lock taken in Refresh, keyed by
            // T's name and the register ID.
            GetNewContext().ReleaseLock(typeof(T).Name, _Id);

            base.Cleanup();
        }

        public void Refresh()
        {
            try
            {
                PleaseWait.Show();

                // Sends MsgDataChanged with DataChanged false before reloading; the same message
                // is sent again at the end.
                DataModified = false;

                // Must come before GetDataModel, because the overrides read the Context this call
                // creates.
                CreateNewContext();

                DataModels = this.GetDataModel();

                ChangeLogs = Context.ChangeLogs.Where(x => x.EntityName == typeof(T).Name).ToList();

                var register = Context.UserRegisters.Find(_Id);

                EwidName = register.NameFromUser;

                // CreateLock reports whether this user now holds the lock; if someone else holds
                // it, the user is asked, and Yes repeats the call with true to take it over.
                var lockRes = Context.CreateLock(typeof(T).Name, _Id);

                if(lockRes.IsLocked == false)
                {
                    var m = MessageBoxes.ShowQuestion("Rejestr został zablokowany przez użytkownika " + lockRes.Username + " " + lockRes.StartDate.GetPrettyDate() + ".\nCzy chcesz przejąć edycję rejestru?");

                    if(m == DialogResult.Yes)
                    {
                        lockRes = Context.CreateLock(typeof(T).Name, _Id, true);
                    }
                }

                // The view is editable only when the register is active and the lock is held, so
                // declining the takeover leaves it read-only.
                IsRegisterActive = register.EwidencjaAktywnaAsBool && lockRes.IsLocked;

                Records = new ObservableCollection<T>(DataModels.Where(x => x.IDEwidencji == _Id).OrderBy(x => x.ID).ToList());

                foreach (var rec in Records)
                {
                    // Flags rows that have at least one change-log entry whose PrimaryKeyValue
                    // matches the row ID as text.
                    rec.PosiadaZmiany = ChangeLogs.Any(x => x.PrimaryKeyValue == rec.ID.ToString());
                }
                   
                ChangeLogsToShow = new ObservableCollection<ChangeLog>();

                if(Records.Count > 0)
                {
                    // Left unchanged for an empty register.
                    NextEntryNumber = Records.Max(x => x.IDWpisu) + 1;
                }

                // Clearing the selection first keeps the empty change-log list when no row is
                // reselected.
                SelectedItem = null;
                if(Records.Count > 0)
                {
                    // With no remembered row, the last row (the highest ID) is selected; a
                    // remembered ID that no longer exists leaves nothing selected.
                    if (_oldSelectedItemId == 0)
                    {
                        SelectedItem = Records[Records.Count - 1];
                    }
                    else
                    {
                        var item = Records.Where(x => x.ID == _oldSelectedItemId).FirstOrDefault();
                        if (item != null)
                        {
                            SelectedItem = item;
                        }
                    }
                }

                DataModified = false;
            }
            finally
            {
                PleaseWait.Hide();
            }

            // Skipped if the reload threw, because the exception leaves the method right after the
            // finally block.
            RaisePropertyChanged("ChangeLogsToShow");
        }

        protected abstract DbSet<T> GetDataModel();

        /// <summary>
        /// Reads property col by reflection and keeps items whose value, as a dd.MM.yyyy string,
        /// falls between DateFrom and DateTo inclusive; null or unparsable values are skipped and
        /// do not stop the report.
        /// </summary>
        private List<T> FilterByDateColumn(ObservableCollection<T> rec, string col)
        {
            List<T> result = new List<T>();
            foreach (T item in rec)
            {
                var val = item.GetType().GetProperty(col).GetValue(item);

                DateTime entryDate;
                if (val == null || !DateTime.TryParseExact((string)val, "dd.MM.yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out entryDate))
                {
                    continue;
                }

                if (entryDate.Date >= DateFrom && entryDate.Date <= DateTo)
                {
                    result.Add(item);
                }
            }
            return result;
        }

        private void GenerateReportAction()
        {
            // An inverted range stops here, and the messenger sends an info message.
            if (DateTo < DateFrom)
            {
                MessengerInstance.Send<MsgOpenInfoMsgBox>(new MsgOpenInfoMsgBox { Message = "Sprawdź poprawność wprowadzonego zakresu dat.", Title = "Niepoprawna data" });
                return;
            }

            List<T> foundData = new List<T>();

            // Index 0 filters on DataModyfikacji; any other index searches T's properties for the
            // one whose ColumnSettingsAttribute name equals WgDatyNazwa and filters on that text
            // column.
            if (WgDatyIndex == 0)
            {
                foundData = Records.Where(x => x.DataModyfikacji.Date >= DateFrom && x.DataModyfikacji.Date <= DateTo).ToList();
            }
            else
            {
                T newItem = new T();
                foreach (var i in newItem.GetType().GetProperties())
                {
                    var atr = (ColumnSettingsAttribute)i.GetCustomAttributes(false).ToDictionary(y => y.GetType().Name, y => y)["ColumnSettingsAttribute"];
                    if (atr.Name == WgDatyNazwa)
                    {
                        foundData = FilterByDateColumn(Records, i.Name);
                        break;
                    }
                }
            }

            // Also reached when no property matched WgDatyNazwa, because foundData then stays
            // empty.
            if (foundData.Count < 1)
            {
                MessengerInstance.Send<MsgOpenInfoMsgBox>(new MsgOpenInfoMsgBox { Message = "Brak danych do zamieszczenia w raporcie.", Title = "Brak danych" });
                return;
            }

            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // Report rows are ordered by modification time, with ties broken by entry number.
                foundData = foundData.OrderBy(x => x.DataModyfikacji).ThenBy(x => x.IDWpisu).ToList();

                var rt = Context.UserRegisters.Find(_Id);

                // Passes a copy of all change logs loaded for T, along with the register, the page
                // count and both report flags.
                Ewidencje.PrintToPDF.PDFITextSharp.GeneratePDF<T>(foundData, ChangeLogs.ToList(), rt, NumOfPages, IncludeChangeLogs, DateFrom, DateTo, Settings, IncludeDateRange);
            }
            finally
            {
                // Restores the cursor even when PDF generation throws.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        private void RefreshAction(MsgRefreshMain obj)
        {
            Refresh();
        }

        private void MsgNoPermissionsAction(MsgNoPermissions obj)
        {
            MessageBoxes.ShowWarning("Błąd zapisu raportu, upewnij się, że posiadasz uprawnienia do zapisu!");
        }

        private void ReportGeneratedMsgAction(MsgReportGenerated obj)
        {
            // Shows the path from MsgReportGenerated and, on Yes, starts it with Process.Start.
            if (MessageBoxes.ShowQuestion(string.Format("Raport wygenerowano do pliku: {0}\nCzy chcesz go otworzyć?", obj.ReportPath)) == DialogResult.Yes)
            {
                System.Diagnostics.Process.Start(obj.ReportPath);
            }
        }

        /// <summary>
        /// Only stores the column and direction; both are static, so every view of this T sees the
        /// latest values.
        /// </summary>
        private void SortingChangedMsgAction(MsgSortingChanged obj)
        {
            PropNameToSortBy = obj.PropName;
            IsSortDescending = obj.IsDescending;
        }

        private void SaveChangesMsgAction(MsgRespSaveChanges obj)
        {
            SaveChangesAction();
        }

        private void SetChangeLogsForRecord(BaseDataModel record)
        {
            if(record == null)
            {
                return;
            }

            // Matches log entries to the row by its ID as text, oldest first by DataModyfikacji.
            ChangeLogsToShow = new ObservableCollection<ChangeLog>(ChangeLogs.Where(x => x.PrimaryKeyValue == record.ID.ToString()).OrderBy(x => x.DataModyfikacji).ToList());
        }
    }
}
