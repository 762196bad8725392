/*
 * Code-behind for the start window, which lists the user's registers and opens the register and
 * configuration windows as modal children when the view model sends MsgOpenRegister or
 * MsgOpenConfig. Window size, column order and the sort of dg_UserRegisters are restored when the
 * columns are generated and stored on close. Window_Closing then writes the settings container, so
 * values stored by child windows during the session are persisted here as well.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using EwidencjeNET.Extensions;
using EwidencjeNET.Messages;
using EwidencjeNET.Models.Settings;
using EwidencjeNET.ViewModel;
using Ewidencje;
using Ewidencje.Extensions;
using GalaSoft.MvvmLight.Messaging;

namespace EwidencjeNET
{
    /// <summary>
    /// Interaction logic for StartupWindow.xaml
    /// </summary>
    public partial class StartupWindow : Window
    {
        private StartupViewModel ViewModel => (StartupViewModel) DataContext;

        public StartupWindow(StartupViewModel vm)
        {
            InitializeComponent();
            DataContext = vm;
            Messenger.Default.Register<MsgOpenRegister>(this, OpenRegistryAction);
            Messenger.Default.Register<MsgOpenConfig>(this, OpenConfig);
            WindowSizeSetting windowSizeSettings = vm.Settings.GetWindowSizeSettings(GetType());
            windowSizeSettings?.SetWindow(this);
            // The title shows the executing assembly's four-part version.
            Title = "Eewidencje (" + Assembly.GetExecutingAssembly().GetName().Version.ToString() + ")";
        }

        private void OpenRegistryAction(MsgOpenRegister obj)
        {
            // ShowDialog blocks until the register window closes; the view model arrives inside
            // the message.
            new MainWindow(obj.VM) {Owner = this}.ShowDialog();
        }

        private void OpenConfig(MsgOpenConfig obj)
        {
            new ConfigWindow(obj.VM) {Owner = this}.ShowDialog();
            // Runs only after the configuration dialog has closed, so the start view reloads
            // whatever was changed there.
            ViewModel.Refresh(string.Empty);
        }

        protected override void OnContentRendered(EventArgs e)
        {
            base.OnContentRendered(e);
            // Sent after the first render, so the view model loads its data while the window is
            // already visible.
            Messenger.Default.Send(new MsgRefreshStartup());
        }

        /// <summary>
        /// Unlike the configuration window, boolean properties that carry the attribute are dropped
        /// too, and headers are centred but not wrapped. Columns whose PropertyDescriptor is
        /// missing keep their default header, so SetColumnsSettings cannot match them by TextBlock
        /// text.
        /// </summary>
        private void DataGrid_AutoGeneratingColumn(object sender, DataGridAutoGeneratingColumnEventArgs e)
        {
            if (e.PropertyDescriptor is PropertyDescriptor descriptor)
            {
                if (descriptor.Attributes[typeof(ColumnSettingsAttribute)] is ColumnSettingsAttribute
                    columnSettings)
                {
                    if (!columnSettings.Visible || descriptor.PropertyType == typeof(bool))
                    {
                        e.Cancel = true;
                        return;
                    }

                    e.Column.Header = columnSettings.Name;
                }

                var header = new TextBlock() {TextAlignment = TextAlignment.Center, Text = e.Column.Header.ToString()};
                e.Column.HeaderStyle = new Style(typeof(DataGridColumnHeader));
                e.Column.HeaderStyle.Setters.Add(new Setter(HorizontalContentAlignmentProperty,
                    HorizontalAlignment.Center));
                e.Column.Header = header;
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            SaveColumnsSettings(dg_UserRegisters);
            ViewModel.Settings.SetWindowSizeSettings(GetType(), this);
            // Messenger registration is removed before Cleanup, so no message reaches this window
            // while the view model tears down.
            Messenger.Default.Unregister(this);
            (DataContext as BaseViewModel)?.Cleanup();
            // Saving last persists both values stored just above, together with anything the child
            // windows stored before closing.
            ViewModel.Settings.SaveSettingsContainer();
        }

        /// <summary>
        /// Copies only the focused cell's TextBlock text, retrying up to 10 times 5 ms apart while
        /// another process holds the clipboard; other cell contents copy nothing.
        /// </summary>
        void CopyCommand(object sender, ExecutedRoutedEventArgs e)
        {
            DataGrid dg = sender as DataGrid;
            object item = dg.CurrentCell.Item;
            // The current cell is copied, whatever the column order and the selection.
            string cellText = (dg.CurrentCell.Column.GetCellContent(item) as TextBlock)?.Text;
            if (cellText == null)
            {
                return;
            }

            const int MaxCopyAttempts = 10;
            for (var currentAttempt = 0; currentAttempt < MaxCopyAttempts; currentAttempt++)
            {
                try
                {
                    Clipboard.SetDataObject(cellText);
                    break;
                }
                catch
                {
                    System.Threading.Thread.Sleep(5);
                }
            }
        }

        /// <summary>
        /// Records each column's DisplayIndex by its position in dg.Columns, and the sorted column
        /// by its header TextBlock text; with no sorted column, the name is stored as an empty
        /// string.
        /// </summary>
        private void SaveColumnsSettings(DataGrid dg)
        {
            var dispIndex = new System.Collections.Generic.Dictionary<int, int>();
            var colName = "";
            var isSortDescending = false;
            var colIndex = 0;
            foreach (var c in dg.Columns)
            {
                dispIndex.Add(colIndex, c.DisplayIndex);
                colIndex++;
                if (c.SortDirection.HasValue)
                {
                    colName = (c.Header as TextBlock)?.Text;
                    isSortDescending = c.SortDirection == ListSortDirection.Descending;
                }
            }

            var t = dg.ItemsSource.GetType().GetGenericArguments().Single();
            ViewModel.Settings.SetColumnsSettings(GetType(), t, dg.Name, new RegisterColumnsSettings()
            {
                StoredColumnIndexAndDispIndex = dispIndex, ColumnNameToSortBy = colName,
                IsSortDescending = isSortDescending
            });
        }

        /// <summary>
        /// Reapplies the stored display indexes and sort. Any exception, such as an index beyond
        /// the current columns, is swallowed, and whatever was applied before it is kept.
        /// </summary>
        private void SetColumnsSettings(DataGrid dg)
        {
            var t = dg.ItemsSource.GetType().GetGenericArguments().Single();
            var colSetting = ViewModel.Settings.GetColumnsSettings(GetType(), t, dg.Name);

            try
            {
                if (colSetting != null)
                {
                    foreach (var c in colSetting.StoredColumnIndexAndDispIndex)
                    {
                        dg.Columns[c.Key].DisplayIndex = c.Value;
                        dg.Columns[c.Key].SortDirection = null;
                    }

                    var colToSort =
                        dg.Columns.FirstOrDefault(x => (x.Header as TextBlock)?.Text == colSetting.ColumnNameToSortBy);
                    if (colToSort != null)
                    {
                        // The direction only draws the header arrow; the SortDescription below
                        // does the actual ordering.
                        colToSort.SortDirection =
                            colSetting.IsSortDescending ? ListSortDirection.Descending : ListSortDirection.Ascending;

                        dg.Items.SortDescriptions.Clear();
                        dg.Items.SortDescriptions.Add(new SortDescription(colToSort.SortMemberPath,
                            colSetting.IsSortDescending ? ListSortDirection.Descending : ListSortDirection.Ascending));
                    }

                    dg.Items.Refresh();
                }
            }
            catch
            {
            }
        }

        private void Dg_UserRegisters_AutoGeneratedColumns(object sender, EventArgs e)
        {
            var dg = sender as DataGrid;
            // The last generated column takes the remaining width (one star) before the stored
            // order is applied, so after a reorder the stretched column may not be the rightmost
            // one.
            if (dg != null)
                dg.Columns[dg.Columns.Count - 1].Width = new DataGridLength(1, DataGridLengthUnitType.Star);
            
            SetColumnsSettings(dg_UserRegisters);
        }
    }
}
