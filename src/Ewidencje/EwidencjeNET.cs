/*
 * Hosts a WPF settings module behind the IEwidencjeNET interface, with a prepare, open and close
 * lifecycle. The constructor redirects assembly loading and hooks the current dispatcher's
 * unhandled exceptions. PrzygotujEwidencjeNET parses the XML configuration and migrates the
 * templates and settings databases. OtwórzEwidencjeNET requires that preparation and then shows or
 * reactivates the startup window. Failures are returned as false and their text is kept for
 * DajOstatniBlad.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Threading;

using Ewidencje.Database;
using EwidencjeNET;
using EwidencjeNET.Classess;
using EwidencjeNET.Extensions;
using EwidencjeNET.Models.FromDelphi;
using EwidencjeNET.ViewModel;

namespace Ewidencje
{
    public class EwidencjeNET : IEwidencjeNET
    {
        /// <summary>
        /// Error text written by preparation, opening and the dispatcher handler; it is reset to
        /// empty only when a fresh preparation starts.
        /// </summary>
        private string _LastException;
        private bool _IsPrepared;
        private ObiektSterEwidencje _config;
        private SettingsContext _settingsContext;
        private StartupWindow _window;

        public EwidencjeNET()
        {
            _IsPrepared = false;
            FunctionsAssemblyResolver.RedirectAssembly();
            Dispatcher.CurrentDispatcher.UnhandledException += CurrentDispatcher_UnhandledException;
        }

        [STAThread]
        public bool PrzygotujEwidencjeNET(string p_ObiektSterEwidencje)
        {
            try
            {
                PleaseWait.Show();

                // An already prepared instance returns true without reparsing the configuration,
                // and the finally block still hides the wait indicator.
                if (_IsPrepared)
                    return true;
                _LastException = "";
                try
                {
                    _config = p_ObiektSterEwidencje.GetObjectFromXml<ObiektSterEwidencje>();
                    // The templates context is disposed right after migrating, while the settings
                    // context stays alive for the view model.
                    using (TemplatesContext templateContext = new TemplatesContext(_config))
                        templateContext.RunMigrations();
                    _settingsContext = new SettingsContext(_config);
                    _settingsContext.RunMigrations();
                    // Set only after both migrations succeed; on an exception it stays false and
                    // the message is stored instead.
                    _IsPrepared = true;
                    return true;
                }
                catch (Exception ex)
                {
                    _LastException = ex.ToString();
                    return false;
                }
            }
            finally
            {
                PleaseWait.Hide();
            }
        }

        private void CurrentDispatcher_UnhandledException(object sender, DispatcherUnhandledExceptionEventArgs args)
        {
            _LastException = args.Exception.ToString();
            // Marking the exception handled stops it from propagating further; the shown text is
            // cut to 1024 characters.
            args.Handled = true;
            System.Windows.MessageBox.Show("Wystąpił nieoczekiwany błąd!" + Environment.NewLine + _LastException.Limit(1024));
        }

        public bool OtwórzEwidencjeNET()
        {
            try
            {
                PleaseWait.Show();

                if (!_IsPrepared)
                {
                    _LastException = "Moduł nie został poprawnie otwarty!";
                    return false;
                }
                try
                {
                    // A still visible window is brought to the front rather than opening a second
                    // one; a closed window is replaced with a new one.
                    if (_window != null && _window.IsVisible)
                    {
                        _window.Activate();
                        return true;
                    }

                    var viewModel = new StartupViewModel(_config, _settingsContext);

                    _window = new StartupWindow(viewModel);
                    _window.Show();

                    return true;
                }
                catch (Exception ex)
                {
                    _LastException = ex.ToString();
                    return false;
                }
            }
            finally
            {
                PleaseWait.Hide();
            }
        }

        public void Zamknij()
        {
            try
            {
                //zamknij wszystko jezeli jest otwarte
                Window[] windowList = Application.Current?.Windows.Cast<Window>().ToArray();

                // Application.Current can be null, and the array snapshot lets windows close
                // without changing the collection being looped over.
                if (windowList != null && windowList.Any())
                    foreach (var obWin in windowList.Where(w => w.IsVisible))
                        obWin.Close();
            }
            finally
            {
                // Resetting the flag in finally means it is cleared even if a Close throws, so
                // opening fails until preparation runs again.
                _IsPrepared = false;
            }
        }

        public string DajOstatniBlad()
        {
            return _LastException;
        }

        public bool EwidencjePrzygotowane()
        {
            return _IsPrepared;
        }
    }
}
