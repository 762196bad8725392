/*
 * Copies a window's maximized state, position and size into a WindowSizeSetting and applies them
 * back.
 */
using EwidencjeNET.Models.Settings;
using System.Windows;

namespace EwidencjeNET.Extensions
{
    public static class WindowSizeSettingExtensions
    {
        public static void SetWindow(this WindowSizeSetting settings,Window window)
        {
            // The state is set before position and size.
            window.WindowState = settings.IsMaximized ? WindowState.Maximized : WindowState.Normal;
            window.Left = settings.Left;
            window.Top = settings.Top;
            window.Height = settings.Height;
            window.Width = settings.Width;
            // Runs last, so coordinates saved under a monitor or taskbar layout that no longer
            // exists are pulled back onto the visible desktop.
            window.ShiftWindowOntoScreen();
        }

        public static void SaveWindow(this WindowSizeSetting settings, Window window)
        {
            // Only Maximized is recorded; a minimized window is saved as not maximized and
            // restores as Normal.
            settings.IsMaximized = window.WindowState == WindowState.Maximized;
            settings.Left = window.Left;
            settings.Top = window.Top;
            settings.Height = window.Height;
            settings.Width = window.Width;
        }
    }
}
