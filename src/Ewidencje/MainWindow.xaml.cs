using EwidencjeNET;
using EwidencjeNET.Classess;
using EwidencjeNET.Messages;
using EwidencjeNET.Models;
using EwidencjeNET.Models.Settings;
using EwidencjeNET.ViewModel;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using Ewidencje.Extensions;
using System.Threading;
using EwidencjeNET.Extensions;
using System.Linq;

namespace Ewidencje {
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window {
        /// <summary>
        /// Cap in device-independent pixels, applied on Loaded to any wider column: a column
        /// auto-sized to 350 becomes 200, one at 120 is left alone.
        /// </summary>
        private static readonly int AutoGenColumnWidthThreshold = 200;

        /// <summary>
        /// Captured in the constructor before any change, so SetSaveChangesButColor can restore the
        /// original look when DataChanged returns to false.
        /// </summary>
        public Brush defButColor;
        /// <summary>
        /// Set by cell edits and by MsgDataChanged; it decides both the save button colour and
        /// whether closing asks to save.
        /// </summary>
        private bool DataChanged;

        /// <summary>
        /// Cast on each access, so DataContext must be a BaseViewModel (the constructor's argument)
        /// before any member using it runs.
        /// </summary>
        private BaseViewModel ViewModel => (BaseViewModel)DataContext;

        /// <summary>
        /// Maps a register column's display name from ColumnSettingsAttribute to its property name;
        /// filled only while the register generates columns, and read by Dg_Sorting, which only has
        /// the header text.
        /// </summary>
        private Dictionary<string, string> ColAndPropNames = new Dictionary<string, string>();
        public MainWindow(object mainViewModel) {
            InitializeComponent();
            DataContext = mainViewModel;

            // Both registrations use this window as recipient, so the single Unregister in
            // Window_Closing removes both.
            Messenger.Default.Register<MsgOpenInfoMsgBox>(this, OpenInfoMsgBox);
            Messenger.Default.Register<MsgDataChanged>(this, OnDataChangedMsgAction);

            defButColor = butSaveChanges.Background;

            // Saved size and position are applied only when settings exist for this window type;
            // otherwise the XAML defaults stay.
            WindowSizeSetting wss = ViewModel.Settings.GetWindowSizeSettings(GetType());
            if (wss is not null) {
                wss.SetWindow(this);
            }

            ViewModel.CloseRequest += (s, e) => Close();

            // WPF bindings format with en-US unless Language is set, so this makes dates and
            // numbers in the grids follow the current culture.
            Language = System.Windows.Markup.XmlLanguage.GetLanguage(System.Globalization.CultureInfo.CurrentCulture.IetfLanguageTag);

            // The first filter field; filterable columns are appended during column generation,
            // with duplicates skipped.
            cbxFilterField.Items.Add("Data utworzenia");
            cbxFilterField.SelectedIndex = 0;

            // The register's own headers stay hidden; its column order and widths are driven from
            // dg_Naglowek's columns instead.
            dg_Register.HeadersVisibility = DataGridHeadersVisibility.None;
        }

        protected override void OnContentRendered(EventArgs e) {
            base.OnContentRendered(e);
            // Sent after the first render, so the view model loads data once the window and its
            // grids exist.
            Messenger.Default.Send(new MsgRefreshMain());
        }

        /// <summary>
        /// Asks only when there are unsaved changes; any answer other than Yes closes without
        /// saving, because nothing cancels the close.
        /// </summary>
        private void AskForSaveAndExit() {
            if (DataChanged) {
                if (MessageBoxes.ShowQuestion("Czy chcesz zapisać zmiany?") == System.Windows.Forms.DialogResult.Yes) {
                    Messenger.Default.Send(new MsgRespSaveChanges());
                }
            }
        }

        private void ButExit_Click(object sender, RoutedEventArgs e) {
            Close();
        }

        private void CopyCommand(object sender, ExecutedRoutedEventArgs e) {
            DataGrid dg = sender as DataGrid;
            object row = dg.CurrentCell.Item;
            // Copies one cell: the current cell, read from its TextBlock, so only text columns can
            // be copied; any other cell copies nothing.
            string cell = (dg.CurrentCell.Column.GetCellContent(row) as TextBlock)?.Text;
            if (cell == null) {
                return;
            }
            // Clipboard.SetDataObject throws while another process holds the clipboard; up to 10
            // attempts 5 ms apart (about 50 ms at most), then it gives up without notice.
            for (int i = 0; i < 10; i++) {
                try {
                    Clipboard.SetDataObject(cell);
                    break;
                } catch {
                    System.Threading.Thread.Sleep(5);
                    continue;
                }
            }
        }

        /// <summary>
        /// Shared by more than one grid, hence the name check below that limits the
        /// header-to-property map to the register.
        /// </summary>
        private void DataGrid_AutoGeneratingColumn(object sender, DataGridAutoGeneratingColumnEventArgs e) {
            DataGrid dg = sender as DataGrid;
            PropertyDescriptor propDescriptor = e.PropertyDescriptor as PropertyDescriptor;
            // Properties without ColumnSettingsAttribute keep the default header and settings, but
            // still get the wrapping header below.
            var attrib = propDescriptor.Attributes[typeof(ColumnSettingsAttribute)] as ColumnSettingsAttribute;
            if (attrib != null) {
                // A hidden property produces no column at all, so column indices need not match
                // property order.
                if (!attrib.Visible) {
                    e.Cancel = true;
                    return;
                }
                e.Column.Header = attrib.Name;
                if (attrib.Filtrowanie && !cbxFilterField.Items.Contains(attrib.Name)) {
                    cbxFilterField.Items.Add(attrib.Name);
                }

                // DateTime values show as day.month.year with 24-hour time and seconds.
                if (e.PropertyType == typeof(DateTime)) {
                    (((DataGridTextColumn)e.Column).Binding as Binding).StringFormat = "dd.MM.yyyy HH:mm:ss";
                }
                else if (e.PropertyName == "NazwaUzytkownika") {
                    e.Column.IsReadOnly = true;
                }
                if (attrib.ReadOnly) {
                    e.Column.IsReadOnly = true;
                }

                if (dg.Name == dg_Register.Name) {
                    if (!ColAndPropNames.ContainsKey(attrib.Name)) {
                        ColAndPropNames.Add(attrib.Name, propDescriptor.Name);
                    }
                }
            }
            
            // From here on every generated column's Header is a TextBlock; the "Lp." lookups,
            // sorting and settings code all cast Header to TextBlock and read its Text.
            TextBlock tb = new TextBlock {
                TextWrapping = TextWrapping.Wrap,
                TextAlignment = TextAlignment.Center,
                Text = e.Column.Header.ToString()
            }; tb.SizeChanged += TbHeader_SizeChanged;
            // A new style per column centres the header content.
            e.Column.HeaderStyle = new Style(typeof(System.Windows.Controls.Primitives.DataGridColumnHeader));
            e.Column.HeaderStyle.Setters.Add(new Setter(HorizontalContentAlignmentProperty, HorizontalAlignment.Center));
            e.Column.Header = tb;
        }

        private void Dg_ChangeLogs_AutoGeneratedColumns(object sender, EventArgs e) {
            SetColumnsSettings(dg_ChangeLogs);
        }

        private void Dg_Ewidencja_AutoGeneratedColumns(object sender, EventArgs e) {
            DataGrid dg = sender as DataGrid;
            // Finds the "Lp." column by header text and pins it first, read-only, not reorderable,
            // sorted ascending.
            var col = dg.Columns.FirstOrDefault(x => ((TextBlock)x.Header).Text == "Lp.");
            col.IsReadOnly = true;
            col.DisplayIndex = 0;
            col.CanUserReorder = false;
            col.SortDirection = ListSortDirection.Ascending;
            // The sort is added to dg_Register's view, whichever grid raised the event.
            dg_Register.Items.SortDescriptions.Add(new SortDescription(col.SortMemberPath, ListSortDirection.Ascending));

            // Rebuilds the totals strip: one grey TextBlock per column, in display order.
            pnlPods.Children.Clear();
            foreach (DataGridColumn c in dg.Columns.OrderBy(x => x.DisplayIndex)) {
                var pod = new TextBlock {
                    TextWrapping = TextWrapping.Wrap,
                    TextAlignment = TextAlignment.Right,
                    Padding = new Thickness(3),
                    Background = Brushes.LightGray
                }; pnlPods.Background = Brushes.Black;
                pnlPods.Children.Add(pod);

                Binding binding = new Binding();
                // Each strip cell's width is bound to the register column at the same index in the
                // sender's column list, so strip cells track register column widths.
                binding.Path = new PropertyPath("Columns[" + dg.Columns.IndexOf(c) + "].ActualWidth");
                binding.Source = dg_Register;
                BindingOperations.SetBinding(pod, TextBlock.WidthProperty, binding);
            }

            // Applies dg_Naglowek's current order to the register and rebinds the strip by display
            // index.
            dg_Naglowek_ColumnReordered(dg_Naglowek, null);
        }

        private void Dg_Ewidencja_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e) {
            // CellEditEnding also fires for a cancelled edit, so a cancelled edit still marks the
            // data as changed.
            DataChanged = true;
            SetSaveChangesButColor();
        }

        private void Dg_Ewidencja_Loaded(object sender, RoutedEventArgs e) {
            var dg = sender as DataGrid;
            foreach (DataGridColumn column in dg.Columns) {
                // ActualWidth is only known after layout, which is why the cap is applied on
                // Loaded.
                if (column.ActualWidth > AutoGenColumnWidthThreshold) {
                    column.Width = AutoGenColumnWidthThreshold;
                }
            }
        }

        private void Dg_Ewidencja_LoadingRow(object sender, DataGridRowEventArgs e) {
            // Rows are coloured by model flags: Nowy gives green, otherwise PosiadaZmiany gives
            // pale red (255,220,220), otherwise the colour is cleared so a reused row container
            // does not keep a previous item's colour.
            if (((BaseDataModel)e.Row.Item).Nowy) {
                e.Row.Background = Brushes.LightGreen;
            }
            else {
                if (((BaseDataModel)e.Row.Item).PosiadaZmiany) {
                    e.Row.Background = new SolidColorBrush(Color.FromRgb(255, 220, 220));
                }
                else {
                    e.Row.ClearValue(BackgroundProperty);
                }
            }
        }

        private void Dg_Sorting(object sender, DataGridSortingEventArgs e) {
            // Header text is mapped to a property name; the direction read here is the one before
            // the click, so Ascending requests descending, while none or Descending requests
            // ascending. The event is not marked handled, so the grid also sorts its own view.
            string header = ((TextBlock)e.Column.Header).Text;
            string propName = ColAndPropNames[header];
            bool desc = e.Column.SortDirection == ListSortDirection.Ascending;
            Messenger.Default.Send(new MsgSortingChanged() {
                PropName = propName,
                IsDescending = desc
            });
        }

        private void OpenInfoMsgBox(MsgOpenInfoMsgBox msg) {
            MessageBox.Show(msg.Message, msg.Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }

        /// <summary>
        /// Stores each column's position in dg.Columns with its DisplayIndex: with three columns
        /// where the second was dragged to the front, {0:1, 1:0, 2:2}. It also stores the sorted
        /// column's header text and direction.
        /// </summary>
        private void SaveColumnsSettings(DataGrid dg) {
            Dictionary<int, int> indices = new Dictionary<int, int>();
            string nameToSave = "";
            bool descOrder = false;
            int i = 0;
            foreach (DataGridColumn c in dg.Columns) {
                indices.Add(i, c.DisplayIndex);
                ++i;

                // If several columns carry a direction, the last in collection order wins; with
                // none, an empty name and ascending are saved.
                if (c.SortDirection != null) {
                    nameToSave = ((TextBlock)c.Header).Text;
                    descOrder = c.SortDirection == ListSortDirection.Descending;
                }
            }
            // Single throws unless ItemsSource's type has exactly one generic argument; settings
            // are keyed by window type, item type and grid name.
            Type t = dg.ItemsSource.GetType().GetGenericArguments().Single();
            ViewModel.Settings.SetColumnsSettings(GetType(), t, dg.Name, new RegisterColumnsSettings() {
                StoredColumnIndexAndDispIndex = indices,
                ColumnNameToSortBy = nameToSave,
                IsSortDescending = descOrder
            });
        }

        /// <summary>
        /// Reverses SaveColumnsSettings for the same window, item type and grid.
        /// </summary>
        private void SetColumnsSettings(DataGrid dg) {
            Type t = dg.ItemsSource.GetType().GetGenericArguments().Single();
            RegisterColumnsSettings columnsSettings = ViewModel.Settings.GetColumnsSettings(GetType(), t, dg.Name);
            // Any exception, for example a stored index beyond the current column count, stops the
            // restore silently and leaves the remaining stored values unapplied.
            try {
                if (columnsSettings != null) {
                    // Every stored column loses its sort arrow before the single saved sort is
                    // reapplied.
                    foreach (var ind in columnsSettings.StoredColumnIndexAndDispIndex) {
                        dg.Columns[ind.Key].DisplayIndex = ind.Value;
                        dg.Columns[ind.Key].SortDirection = null;
                    }
                    // If no header matches the saved name, the view's sort descriptions are left
                    // as they were, so the caller's "Lp." sort stays.
                    var col = dg.Columns.FirstOrDefault(x => ((TextBlock)x.Header).Text == columnsSettings.ColumnNameToSortBy);
                    if (col != null) {
                        col.SortDirection = (columnsSettings.IsSortDescending ? ListSortDirection.Descending : ListSortDirection.Ascending);

                        dg.Items.SortDescriptions.Clear();
                        dg.Items.SortDescriptions.Add(new SortDescription(col.SortMemberPath, columnsSettings.IsSortDescending ? ListSortDirection.Descending : ListSortDirection.Ascending));
                    }
                    dg.Items.Refresh();
                }
            } catch (Exception) { }
        }

        /// <summary>
        /// Button colour mirrors DataChanged: light green for unsaved changes, the captured default
        /// otherwise.
        /// </summary>
        private void SetSaveChangesButColor() {
            if (DataChanged) {
                butSaveChanges.Background = Brushes.LightGreen;
            }
            else {
                butSaveChanges.Background = defButColor;
            }
        }

        /// <summary>
        /// Takes the flag from the message, which may set it to false, selects and scrolls to a
        /// newly added item, then recolours the button and recomputes totals.
        /// </summary>
        private void OnDataChangedMsgAction(MsgDataChanged obj) {
            DataChanged = obj.DataChanged;
            if (obj.NewItem != null) {
                dg_Register.SelectedItem = obj.NewItem;
                dg_Register.ScrollIntoView(dg_Register.SelectedItem);
            }
            SetSaveChangesButColor();
            RefreshSummary();
        }

        private void TbHeader_SizeChanged(object sender, SizeChangedEventArgs e) {
            // Grows the header height to the tallest wrapped header plus 5 px; it never shrinks.
            if (e.NewSize.Height > dg_Register.ColumnHeaderHeight) {
                dg_Register.ColumnHeaderHeight = e.NewSize.Height + 5;
            }
        }

        private void Window_Closing(object sender, CancelEventArgs e) {
            // Committing first lets an edit in progress raise CellEditEnding and set DataChanged
            // before the save question.
            dg_Register.CommitEdit();
            AskForSaveAndExit();

            // Only dg_Naglowek and dg_ChangeLogs layouts are saved; the register takes its order
            // from dg_Naglowek.
            SaveColumnsSettings(dg_Naglowek);
            SaveColumnsSettings(dg_ChangeLogs);
            ViewModel.Settings.SetWindowSizeSettings(GetType(), this);

            (DataContext as BaseViewModel).Cleanup();
            // Unregistered after Cleanup, so no further messages reach the closing window.
            Messenger.Default.Unregister(this);
        }

        private void dg_Register_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            // Delete is enabled only when exactly one item is selected and that item is Nowy.
            if (dg_Register.SelectedItems.Count == 1) {
                butDelete.IsEnabled = ((BaseDataModel)dg_Register.SelectedItem).Nowy;
            }
            else {
                butDelete.IsEnabled = false;
            }
        }

        private void dg_Register_ColumnReordered(object sender, DataGridColumnEventArgs e) {
        }

        /// <summary>
        /// Summary cell i pairs with the register column at display position i; for text columns
        /// the property comes from the binding path, and Podsumowanie is read from the first item's
        /// type, so that property must carry ColumnSettingsAttribute or the lookup throws.
        /// </summary>
        private void RefreshSummary() {
            if (dg_Register.Items.Count > 0) {
                List<DataGridColumn> cols = dg_Register.Columns.OrderBy(x => x.DisplayIndex).ToList();
                for (int i = 0; i < pnlPods.Children.Count; i++) {
                    if (cols[i] is DataGridTextColumn) {
                        string propPath = ((Binding)((DataGridTextColumn)cols[i]).Binding).Path.Path;
                        bool czyPodsumowanie = ((ColumnSettingsAttribute)dg_Register.Items[0].GetType().GetProperty(propPath).GetCustomAttributes(false).ToDictionary(a => a.GetType().Name, a => a)["ColumnSettingsAttribute"]).Podsumowanie;
                        // The "IDWpisu" column's cell is labelled "Razem:" instead of holding a
                        // total.
                        if (propPath == "IDWpisu") {
                            ((TextBlock)pnlPods.Children[i]).Text = "Razem:";
                        }
                        if (czyPodsumowanie) {
                            double DisplaySum = 0;
                            bool error = false;
                            // Null or blank values are skipped; the first value that does not
                            // parse stops the sum and shows "<błąd>". Values 2, "", 3.5 give 5.5;
                            // values 2, "x" give "<błąd>". Parsing uses the current culture.
                            foreach (var item in dg_Register.Items) {
                                var wartosc = item.GetType().GetProperty(propPath).GetValue(item);
                                if (!String.IsNullOrWhiteSpace(wartosc?.ToString())) {
                                    if (double.TryParse(wartosc.ToString(), out double value)) {
                                        DisplaySum += value;
                                    }
                                    else {
                                        error = true;
                                        break;
                                    }
                                }
                            }
                            var pnl = pnlPods.Children[i];
                            if (error) {
                                ((TextBlock)pnl).Text = "<błąd>";
                            }
                            else {
                                ((TextBlock)pnl).Text = DisplaySum.ToString();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Swallows a typed "." in a cell editor whose property's ColumnSettingsAttribute has
        /// Podsumowanie set; only TextBox sources are checked, and the property is looked up on the
        /// selected item's type.
        /// </summary>
        private void dg_Register_PreviewTextInput(object sender, TextCompositionEventArgs e) {
            if (e.OriginalSource is not TextBox) {
                return;
            }
            if (e.Text == ".") {
                var binding = ((Binding)((DataGridTextColumn)((DataGridCell)((TextBox)e.OriginalSource).Parent).Column).Binding).Path.Path;
                var attribute = dg_Register.SelectedItem.GetType().GetProperty(binding).GetCustomAttributes(false).ToDictionary(k => k.GetType().Name, v => v);
                bool czyPodsumowanie = ((ColumnSettingsAttribute)attribute["ColumnSettingsAttribute"]).Podsumowanie;
                if (czyPodsumowanie) {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Pins "Lp." the same way as the register, then restores the saved layout, so a saved sort
        /// replaces the "Lp." sort.
        /// </summary>
        private void Dg_Naglowek_AutoGeneratedColumns(object sender, EventArgs e) {
            DataGrid dg = sender as DataGrid;
            var col = dg.Columns.FirstOrDefault(x => ((TextBlock)x.Header).Text == "Lp.");
            col.IsReadOnly = true;
            col.DisplayIndex = 0;
            col.CanUserReorder = false;
            col.SortDirection = ListSortDirection.Ascending;
            dg_Naglowek.Items.SortDescriptions.Add(new SortDescription(col.SortMemberPath, ListSortDirection.Ascending));

            SetColumnsSettings(dg_Naglowek);
        }

        /// <summary>
        /// Copies each header column's DisplayIndex to the register column at the same collection
        /// index, so both grids must generate their columns in the same order.
        /// </summary>
        private void dg_Naglowek_ColumnReordered(object sender, DataGridColumnEventArgs e) {
            DataGrid dg = sender as DataGrid;
            foreach (DataGridColumn c in dg.Columns) {
                dg_Register.Columns[dg.Columns.IndexOf(c)].DisplayIndex = c.DisplayIndex;
            }
            foreach (DataGridColumn c in dg_Register.Columns.OrderBy(x => x.DisplayIndex)) {
                // Strip children are indexed by DisplayIndex, so the strip must hold one child per
                // register column.
                var pod = pnlPods.Children[c.DisplayIndex];
                Binding binding = new Binding();
                binding.Path = new PropertyPath("Columns[" + dg_Register.Columns.IndexOf(c) + "].ActualWidth");
                binding.Source = dg_Register;
                BindingOperations.SetBinding(pod, TextBlock.WidthProperty, binding);
            }
            RefreshSummary();
        }

        /// <summary>
        /// Header column widths are copied onto the register whenever the header grid resizes, but
        /// only once register columns exist.
        /// </summary>
        private void dg_Naglowek_SizeChanged(object sender, SizeChangedEventArgs e) {
            if (dg_Register.Columns.Count > 0) {
                foreach (DataGridColumn c in dg_Naglowek.Columns) {
                    dg_Register.Columns[dg_Naglowek.Columns.IndexOf(c)].Width = c.ActualWidth;
                }
            }
        }

        /// <summary>
        /// Repeats the header-width copy, then rebinds every strip cell by display position and
        /// recomputes totals.
        /// </summary>
        private void DataGridCell_SizeChanged(object sender, SizeChangedEventArgs e) {
            if (dg_Register.Columns.Count > 0) {
                foreach (DataGridColumn c in dg_Naglowek.Columns) {
                    dg_Register.Columns[dg_Naglowek.Columns.IndexOf(c)].Width = c.ActualWidth;
                }
                foreach (DataGridColumn c in dg_Register.Columns.OrderBy(x => x.DisplayIndex)) {
                    var pod = pnlPods.Children[c.DisplayIndex];
                    Binding binding = new Binding();
                    binding.Path = new PropertyPath("Columns[" + dg_Register.Columns.IndexOf(c) + "].ActualWidth");
                    binding.Source = dg_Register;
                    BindingOperations.SetBinding(pod, TextBlock.WidthProperty, binding);
                }
                RefreshSummary();
            }
        }

        /// <summary>
        /// Keeps the header scroller horizontally aligned with the scrolled register content.
        /// </summary>
        private void ScrollViewer_ScrollChanged_1(object sender, ScrollChangedEventArgs e) {
            svNaglowek.ScrollToHorizontalOffset(e.HorizontalOffset);
        }
    }
}
