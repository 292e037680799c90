/*
 * Non-interactive overlay that stays visible only when GetSystemMetrics reports a remote desktop
 * session and collapses otherwise. The check runs on each Loaded event, so the overlay is Visible
 * until its first load.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace Obrotro.Console.Chrome
{
    public class DisplayDitherOverlay : Control
    {
        private static class NativeMethods
        {
            public enum SystemMetric
            {
                SM_REMOTESESSION = 0x1000
            }

            [DllImport("user32.dll")]
            public static extern int GetSystemMetrics(SystemMetric smIndex);
        }

        static DisplayDitherOverlay()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(DisplayDitherOverlay),
                new FrameworkPropertyMetadata(typeof(DisplayDitherOverlay)));
        }

        public DisplayDitherOverlay()
        {
            Focusable = false;
            // With hit testing off, mouse input passes through to the controls under the overlay.
            IsHitTestVisible = false;
            Visibility = Visibility.Visible;

            Loaded += (s, e) => OnLoaded();
        }

        private void OnLoaded()
        {
            Visibility = ShouldShow() ? Visibility.Visible : Visibility.Collapsed;
        }

        private static bool ShouldShow()
        {
            // GetSystemMetrics returns nonzero for SM_REMOTESESSION in a remote session, and any
            // nonzero result shows the overlay.
            return NativeMethods.GetSystemMetrics(NativeMethods.SystemMetric.SM_REMOTESESSION) != 0;
        }
    }
}
