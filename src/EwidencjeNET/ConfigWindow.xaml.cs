using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using EwidencjeNET.Extensions;
using EwidencjeNET.Messages;
using EwidencjeNET.Models;
using EwidencjeNET.Models.Settings;
using EwidencjeNET.Models.Templates;
using EwidencjeNET.ViewModel;
using EwidencjeNET.Views;
using Ewidencje.Extensions;
using GalaSoft.MvvmLight.Messaging;

namespace EwidencjeNET
{
    /// <summary>
    /// Interaction logic for ConfigWindow.xaml
    /// </summary>
    public partial class ConfigWindow : Window
    {
        /// <summary>
        /// Throws InvalidCastException if the object passed to the constructor is not a
        /// ConfigViewModel.
        /// </summary>
        private ConfigViewModel ViewModel => (ConfigViewModel) DataContext;

        public ConfigWindow(object vm)
        {
            InitializeComponent();

            DataContext = vm;
            // The window itself is the recipient key, which lets Window_Closing remove this
            // registration with a single Unregister call.
            Messenger.Default.Register<MsgEditRegister>(this, EditRegistryAction);
            WindowSizeSetting windowSizeSettings = ViewModel.Settings.GetWindowSizeSettings(GetType());
            // A null result means no size is stored, and the window keeps its XAML size.
            windowSizeSettings?.SetWindow(this);
            ViewModel.CloseRequest += (s, e) => { Close(); };
        }

        private void EditRegistryAction(MsgEditRegister obj)
        {
            // ShowDialog blocks here until the edit window closes, and the owner keeps it centred
            // on and above this window.
            new EditWindow(obj.VM) {Owner = this}.ShowDialog();
        }

        // przesłanie inicjalizacji modelu do okna
        protected override void OnContentRendered(EventArgs e)
        {
            base.OnContentRendered(e);
            // Sent after the first render, so handlers that fill the bound collections run while
            // the window is already visible; MvvmLight delivers the message synchronously inside
            // Send.
            Messenger.Default.Send(new MsgRefreshConfig());
        }

        /// <summary>
        /// Properties carrying a ColumnSettingsAttribute get the attribute's name as header, or no
        /// column at all when Visible is false. Every kept column's header is then wrapped in a
        /// centred, wrapping TextBlock, and SaveColumnsSettings and SetColumnsSettings find the
        /// sort column by that TextBlock's Text.
        /// </summary>
        private void DataGrid_AutoGeneratingColumn(object sender, DataGridAutoGeneratingColumnEventArgs e)
        {
            var descriptor = e.PropertyDescriptor as PropertyDescriptor;
            if (descriptor?.Attributes[typeof(ColumnSettingsAttribute)] is ColumnSettingsAttribute columnSettings)
            {
                if (!columnSettings.Visible)
                {
                    e.Cancel = true;
                    return;
                }

                e.Column.Header = columnSettings.Name;
            }

            var header = new TextBlock() {TextWrapping = TextWrapping.Wrap, TextAlignment = TextAlignment.Center, Text = e.Column.Header.ToString()};
            e.Column.HeaderStyle = new Style(typeof(DataGridColumnHeader));
            e.Column.HeaderStyle.Setters.Add(new Setter(HorizontalContentAlignmentProperty, HorizontalAlignment.Center));
            e.Column.Header = header;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            SaveColumnsSettings(dg_UserRegisters);
            ViewModel.Settings.SetWindowSizeSettings(GetType(), this);
            (DataContext as BaseViewModel)?.Cleanup();
            Messenger.Default.Unregister(this);
        }

        private void Button_InfoEnter(object sender, MouseEventArgs e)
        {
            Button button = (Button) sender;
            RegisterTemplate rt = (RegisterTemplate) button.DataContext;

            ZmienOpis(rt);
            edOpis.Visibility = Visibility.Visible;
        }

        private void Button_InfoLeave(object sender, MouseEventArgs e)
        {
            edOpis.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Copies the focused cell's displayed text. Template columns, or cells not rendered as a
        /// TextBlock, give null and copy nothing.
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

            // Clipboard.SetDataObject throws when another process holds the clipboard open, so the
            // call is retried up to 10 times with a 5 ms pause, about 50 ms in all; if every
            // attempt fails, nothing is copied and no error surfaces.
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
        /// Stores, per column position in dg.Columns, its current DisplayIndex; for example {0:2,
        /// 1:0, 2:1} means the first generated column is shown third. The sort column is recorded
        /// by header text and stays empty when no column is sorted; if several columns show a
        /// direction, the last one wins.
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

            // Single() requires the ItemsSource type to have exactly one generic argument, such as
            // a List<T>; the settings are keyed by window type, that item type and the grid name.
            var t = dg.ItemsSource.GetType().GetGenericArguments().Single();
            ViewModel.Settings.SetColumnsSettings(GetType(), t, dg.Name, new RegisterColumnsSettings()
            {
                StoredColumnIndexAndDispIndex = dispIndex, ColumnNameToSortBy = colName,
                IsSortDescending = isSortDescending
            });
        }

        private void SetColumnsSettings(DataGrid dg)
        {
            var t = dg.ItemsSource.GetType().GetGenericArguments().Single();
            var colSetting = ViewModel.Settings.GetColumnsSettings(GetType(), t, dg.Name);
            // Any exception, for instance a stored index beyond the current column count, is
            // swallowed, and whatever was applied before it stays in effect.
            try
            {
                if (colSetting != null)
                {
                    foreach (var c in colSetting.StoredColumnIndexAndDispIndex)
                    {
                        dg.Columns[c.Key].DisplayIndex = c.Value;
                        // Clearing every direction first leaves at most the restored sort column
                        // showing an arrow.
                        dg.Columns[c.Key].SortDirection = null;
                    }

                    var colToSort =
                        dg.Columns.FirstOrDefault(x => (x.Header as TextBlock)?.Text == colSetting.ColumnNameToSortBy);
                    if (colToSort != null)
                    {
                        // SortDirection only sets the header arrow. The actual ordering comes from
                        // the SortDescription added below, keyed by the column's SortMemberPath.
                        colToSort.SortDirection =
                            colSetting.IsSortDescending ? ListSortDirection.Descending : ListSortDirection.Ascending;

                        dg.Items.SortDescriptions.Clear();
                        dg.Items.SortDescriptions.Add(new SortDescription(colToSort.SortMemberPath,
                            colSetting.IsSortDescending ? ListSortDirection.Descending : ListSortDirection.Ascending));
                    }

                    // Re-evaluates the view so the restored sort is applied to the rows already
                    // loaded.
                    dg.Items.Refresh();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds a read-only, fixed leading column whose 17×17 button fits the 20-pixel row height.
        /// The guard returns once the grid has more than two columns; with two generated columns
        /// the button makes three, so a repeated call adds nothing.
        /// </summary>
        private void Dg_Templates_AutoGeneratedColumns(object sender, EventArgs e)
        {
            if (dg_Templates.Columns.Count > 2)
            {
                return;
            }

            // The row height is set before the early return cannot apply, so it only changes when
            // the button column is added.
            dg_Templates.RowHeight = 20;

            var columnTemplate = new DataGridTemplateColumn();
            var dataTemplate = new DataTemplate();
            var factory = new FrameworkElementFactory(typeof(Button));
            var symb = new FrameworkElementFactory(typeof(DockPanel)) {Text = "?"};
            factory.SetValue(HeightProperty, 17d);
            factory.SetValue(WidthProperty, 17d);
            factory.AppendChild(symb);
            // The hover handlers read the row's RegisterTemplate from the button's DataContext,
            // which the cell template inherits from the row.
            factory.AddHandler(MouseEnterEvent, new MouseEventHandler(Button_InfoEnter));
            factory.AddHandler(MouseLeaveEvent, new MouseEventHandler(Button_InfoLeave));
            dataTemplate.VisualTree = factory;
            columnTemplate.CellTemplate = dataTemplate;
            columnTemplate.DisplayIndex = 0;
            columnTemplate.IsReadOnly = true;
            columnTemplate.CanUserResize = false;
            columnTemplate.CanUserReorder = false;
            columnTemplate.CanUserSort = false;
            dg_Templates.Columns.Add(columnTemplate);
            dg_Templates.SelectionMode = DataGridSelectionMode.Single;
        }

        private void Dg_UserRegisters_AutoGeneratedColumns(object sender, EventArgs e)
        {
            SetColumnsSettings(dg_UserRegisters);
        }

        /// <summary>
        /// Rebuilds edOpis as two separators around a heading, then one numbered line per visible
        /// column of the template class, then a two-line colour legend. An enum value without a
        /// mapped class returns after the heading, so edOpis keeps its previous size.
        /// </summary>
        private void ZmienOpis(RegisterTemplate templ)
        {
            edOpis.Items.Clear();
            var separator = new Separator();
            edOpis.Items.Add(separator);
            edOpis.Items.Add("Kolumny ewidencji");
            var separator1 = new Separator();
            edOpis.Items.Add(separator1);

            Type tRegTempl = null;

            switch (templ.Template)
            {
                case RegisterTemplatesEnum.template1:
                    tRegTempl = typeof(RegisterTemplate1);
                    break;
                case RegisterTemplatesEnum.template2:
                    tRegTempl = typeof(RegisterTemplate2);
                    break;
                case RegisterTemplatesEnum.template3:
                    tRegTempl = typeof(RegisterTemplate3);
                    break;
                case RegisterTemplatesEnum.template4:
                    tRegTempl = typeof(RegisterTemplate4);
                    break;
                case RegisterTemplatesEnum.template5:
                    tRegTempl = typeof(RegisterTemplate5);
                    break;
                case RegisterTemplatesEnum.template6:
                    tRegTempl = typeof(RegisterTemplate6);
                    break;
                case RegisterTemplatesEnum.template7:
                    tRegTempl = typeof(RegisterTemplate7);
                    break;
                case RegisterTemplatesEnum.template8:
                    tRegTempl = typeof(RegisterTemplate8);
                    break;
                case RegisterTemplatesEnum.template9:
                    tRegTempl = typeof(RegisterTemplate9);
                    break;
                case RegisterTemplatesEnum.template10:
                    tRegTempl = typeof(RegisterTemplate10);
                    break;
                case RegisterTemplatesEnum.template11:
                    tRegTempl = typeof(RegisterTemplate11);
                    break;
                case RegisterTemplatesEnum.template12:
                    tRegTempl = typeof(RegisterTemplate12);
                    break;
                case RegisterTemplatesEnum.template13:
                    tRegTempl = typeof(RegisterTemplate13);
                    break;
                case RegisterTemplatesEnum.template14:
                    tRegTempl = typeof(RegisterTemplate14);
                    break;
                default:
                    break;
            }

            if (tRegTempl == null)
            {
                return;
            }

            // Lines follow the order returned by GetProperties, and the counter only advances for
            // shown columns, so the numbering has no gaps.
            var props = tRegTempl.GetProperties().ToList();

            var counter = 1;
            foreach (var p in props)
            {
                // These four properties are never listed, whatever their attributes say.
                if (p.Name != "IDWpisu" && p.Name != "UniewaznionyAsString" && p.Name != "DataModyfikacji" &&
                    p.Name != "NazwaUzytkownika")
                {
                    // Indexing the dictionary by type name throws KeyNotFoundException for a
                    // property with no ColumnSettingsAttribute; ToDictionary would also throw if a
                    // type carried two attributes of the same name.
                    var sett = (ColumnSettingsAttribute) p.GetCustomAttributes(false)
                        .ToDictionary(attribute => attribute.GetType().Name, attribute => attribute)["ColumnSettingsAttribute"];
                    if (sett.Visible)
                    {
                        var lvi = new ListViewItem();
                        lvi.Content = counter + ". " + sett.Name;
                        if (sett.Podsumowanie)
                        {
                            lvi.Foreground = Brushes.Blue;
                        }

                        // Checked after Podsumowanie, so a column with both flags ends up green.
                        if (sett.Filtrowanie)
                        {
                            lvi.Foreground = Brushes.Green;
                        }

                        lvi.FontFamily = new FontFamily("Courier New");
                        lvi.FontSize = 11;
                        edOpis.Items.Add(lvi);
                        counter++;
                    }
                }
            }

            var separator2 = new Separator();
            edOpis.Items.Add(separator2);
            var lvi1 = new ListViewItem
            {
                Content = "(*) kolumny z podsumowaniem",
                Foreground = Brushes.Blue
            };
            edOpis.Items.Add(lvi1);

            var lvi2 = new ListViewItem
            {
                Content = "(**) możliwość użycia filtrowania",
                Foreground = Brushes.Green
            };
            edOpis.Items.Add(lvi2);


            // Each item counts as 16 pixels plus 35 for the frame; a template with 5 listed
            // columns gives 3 + 5 + 3 = 11 items, so 11 × 16 + 35 = 211.
            edOpis.Height = edOpis.Items.Count * 16 + 35;
            edOpis.Width = dg_Templates.ActualWidth - 50;
        }
    }
}
