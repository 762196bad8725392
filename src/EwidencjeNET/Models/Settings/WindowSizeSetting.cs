/*
 * Holds one window's saved position, size and maximized state for the settings dictionary.
 */
namespace EwidencjeNET.Models.Settings
{
    public class WindowSizeSetting
    {
        public double Left;
        public double Top;
        public double Width;
        public double Height;
        public bool IsMaximized;
    }//end of WindowSizeSetting
}
