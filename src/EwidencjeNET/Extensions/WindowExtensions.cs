/*
 * Moves a WPF window so that it lies inside the virtual desktop and clear of taskbars.
 * ShiftWindowOntoScreen first clamps the window edges to the rectangle spanning all monitors.
 * Then, for each screen whose working area is smaller than its bounds, it pushes the window out of
 * the band computed by GetTaskBarLocationPerScreen. The window's Left and Top are changed in
 * place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Forms;

namespace EwidencjeNET.Extensions
{
    public static class WindowExtensions
    {
        public static void ShiftWindowOntoScreen(this Window window)
        {
            // The top and left edges are clamped first, then the right and bottom. In a window
            // larger than the desktop the later checks win, and its left or top edge ends up
            // before the desktop origin.
            if (window.Top < SystemParameters.VirtualScreenTop)
                window.Top = SystemParameters.VirtualScreenTop;
            if (window.Left < SystemParameters.VirtualScreenLeft)
                window.Left = SystemParameters.VirtualScreenLeft;
            // Example: with a desktop from 0 to 1920 wide and a window at Left 1800 with Width
            // 400, the right edge of 2200 is past 1920, so Left becomes 1920 - 400 = 1520.
            if ((window.Left + window.Width) > (SystemParameters.VirtualScreenLeft + SystemParameters.VirtualScreenWidth))
                window.Left = SystemParameters.VirtualScreenWidth + SystemParameters.VirtualScreenLeft - window.Width;
            if ((window.Top + window.Height) > (SystemParameters.VirtualScreenTop + SystemParameters.VirtualScreenHeight))
                window.Top = SystemParameters.VirtualScreenHeight + SystemParameters.VirtualScreenTop - window.Height;

            System.Drawing.Rectangle windowRect;
            // Bands are handled one after another from the window's current position, and an
            // earlier band is not rechecked after a later one moves the window.
            foreach (var item in GetTaskBarLocationPerScreen())
            {
                windowRect = new System.Drawing.Rectangle((int)window.Left, (int)window.Top, (int)window.Width, (int)window.Height);
                // Caps the loop at 24 shifts, so it ends even when a window cannot clear a band,
                // such as one taller than the space beside the taskbar.
                var tries = 25;
                while (windowRect.IntersectsWith(item))
                {
                    tries--;
                    if (tries == 0)
                        break;
                    var intersections = System.Drawing.Rectangle.Intersect(item, windowRect);
                    // Moves horizontally only when the overlap is narrower than the window or the
                    // window lies wholly inside the band. A band at X 0 pushes right by the
                    // overlap width, and any other band pushes left. For example, a 30-pixel
                    // overlap with a left taskbar moves the window 30 to the right.
                    if (intersections.Width < window.Width || item.Contains(windowRect))
                        if (item.Left == 0)
                            window.Left = window.Left + intersections.Width;
                        else
                            window.Left = window.Left - intersections.Width;

                    // Same rule vertically: a band at Y 0 pushes down and any other pushes up.
                    // Under a full-width bottom taskbar, a window within its width overlaps by its
                    // full width, so only this branch moves it.
                    if (intersections.Height < window.Height || item.Contains(windowRect))
                        if (item.Top == 0)
                            window.Top = window.Top + intersections.Height;
                        else
                            window.Top = window.Top - intersections.Height;

                    // The rectangle is rebuilt after each shift so the loop condition tests the
                    // new position. The int casts drop fractional WPF coordinates.
                    windowRect = new System.Drawing.Rectangle((int)window.Left, (int)window.Top, (int)window.Width, (int)window.Height);
                }
            }
        }

        /// <summary>
        /// Returns one rectangle for each screen whose working area differs from its bounds.
        /// Screens with nothing reserved add no rectangle.
        /// </summary>
        private static List<System.Drawing.Rectangle> GetTaskBarLocationPerScreen()
        {
            var rectangles = new List<System.Drawing.Rectangle>();
            foreach (Screen screen in Screen.AllScreens)
            {
                if (!screen.Bounds.Equals(screen.WorkingArea))
                {
                    System.Drawing.Rectangle rect = new System.Drawing.Rectangle();

                    // Compares absolute edge positions, so Bounds.Left 1920 and WorkingArea.Left
                    // 1960 give a 40-wide left band.
                    int leftDockedWidth = Math.Abs((Math.Abs(screen.Bounds.Left) - Math.Abs(screen.WorkingArea.Left)));
                    int topDockedHeight = Math.Abs((Math.Abs(screen.Bounds.Top) - Math.Abs(screen.WorkingArea.Top)));
                    // The right and bottom bands are what remains of the bounds after the left or
                    // top band and the working area. For example, width 1920 minus 0 minus 1880
                    // gives a right band of 40.
                    int rightDockedWidth = ((screen.Bounds.Width - leftDockedWidth) - screen.WorkingArea.Width);
                    int bottomDockedHeight = ((screen.Bounds.Height - topDockedHeight) - screen.WorkingArea.Height);

                    // Only the first positive side counts, checked in the order left, right, top,
                    // bottom. If none is positive, the empty rectangle at 0,0 is still added.
                    if (leftDockedWidth > 0)//docked left
                    {
                        rect.X = screen.Bounds.Left;
                        rect.Y = screen.Bounds.Top;
                        rect.Width = leftDockedWidth;
                        rect.Height = screen.Bounds.Height;
                    }
                    else if (rightDockedWidth > 0)//docked right
                    {
                        rect.X = screen.WorkingArea.Right;
                        rect.Y = screen.Bounds.Top;
                        rect.Width = rightDockedWidth ;
                        rect.Height = screen.Bounds.Height;
                    }
                    else if (topDockedHeight > 0)//docked top
                    {
                        rect.X = screen.WorkingArea.Left;
                        rect.Y = screen.Bounds.Top;
                        rect.Width = screen.WorkingArea.Width;
                        rect.Height = topDockedHeight;
                    }
                    else if (bottomDockedHeight > 0)//docked bottom
                    {
                        rect.X = screen.WorkingArea.Left;
                        rect.Y = screen.WorkingArea.Bottom;
                        rect.Width = screen.WorkingArea.Width;
                        rect.Height = bottomDockedHeight;
                    }

                    rectangles.Add(rect);
                }
            }

            return rectangles;
        }
    }
}
