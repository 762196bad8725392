/*
 * Shows a wait cursor through WPF's Mouse.OverrideCursor; Hide sets it to null, which restores
 * each element's own cursor.
 */
using System.Windows.Input;

namespace EwidencjeNET.Classess
{
    public static class PleaseWait
    {
        public static void Show()
        {
            Mouse.OverrideCursor = Cursors.Wait;
        }

        public static void Hide()
        {
            Mouse.OverrideCursor = null;
        }
    }
}
