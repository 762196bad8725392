/*
 * Dialog window for EditViewModel. It restores and saves its size through the view model's
 * settings, closes when the view model requests it, and asks for data loading once rendered. It
 * also copies the current grid cell's text to the clipboard, retrying if that fails.
 */
using EwidencjeNET.Extensions;
using EwidencjeNET.Messages;
using EwidencjeNET.Models.Settings;
using EwidencjeNET.ViewModel;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace EwidencjeNET.Views
{
    /// <summary>
    /// Interaction logic for EditWindow.xaml
    /// </summary>
    public partial class EditWindow : Window
    {
        #region Properties

        private EditViewModel ViewModel => (EditViewModel)DataContext;

        #endregion Properties

        #region Constructor

        public EditWindow(object vm)
        {
            // DataContext is set before InitializeComponent so bindings resolve against the view
            // model from the start; the cast in ViewModel fails if vm is not an EditViewModel.
            DataContext = vm;

            InitializeComponent();
            WindowSizeSetting ss = ViewModel.Settings.GetWindowSizeSettings(GetType());
            // With no saved size for this window type, the XAML defaults remain.
            if (ss != null)
            {
                ss.SetWindow(this);
            }
            ViewModel.CloseRequest += (s, e) => Close();
        }

        #endregion Constructor

        #region Callbacks

        protected override void OnContentRendered(EventArgs e)
        {
            base.OnContentRendered(e);
            // Sent through the default messenger to trigger the view model's Refresh after the
            // window is visible.
            Messenger.Default.Send(new MsgRefreshEdit());
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            (DataContext as BaseViewModel).Cleanup();
            Close();
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            ViewModel.Settings.SetWindowSizeSettings(GetType(), this);
            // Unregisters this window itself from the default messenger, after its size has been
            // saved.
            Messenger.Default.Unregister(this);
        }

        private void CopyCommand(object sender, ExecutedRoutedEventArgs e)
        {
            DataGrid dataGrid = sender as DataGrid;
            object selectedItem = dataGrid.CurrentCell.Item;
            // Reads the text of the cell's TextBlock content, so the cell must display a
            // TextBlock.
            string cellValue = ((dataGrid.CurrentCell.Column.GetCellContent(selectedItem) as TextBlock).Text);
            bool shouldWrite;
            // Setting the clipboard can throw while another process holds it, so the copy is tried
            // up to ten times, 5 ms apart; after ten failures it gives up without reporting.
            for (int i = 0; i < 10; i++)
            {
                try
                {
                    Clipboard.SetDataObject(cellValue);
                    shouldWrite = false;
                }
                catch { shouldWrite = true; }

                if (!shouldWrite)
                    break;

                System.Threading.Thread.Sleep(5);
            }
        }

        private void Dg_HeaderFields_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            DataGrid dataGrid = (DataGrid)sender;
            if (e.Key == Key.Enter || e.Key == Key.Return)
            {
                // Marking Enter as handled stops the grid's default Enter behaviour, such as
                // moving to the next row.
                e.Handled = true;

                if (dataGrid.ItemContainerGenerator.ContainerFromItem(dataGrid.SelectedItem) is DataGridRow)
                {
                    if (dataGrid.SelectedCells.Count > 0)
                    {

                        int columnIndex = dataGrid.SelectedCells[0].Column.DisplayIndex;

                    }
                }
            }
        }
        #endregion Callbacks
    }
}
