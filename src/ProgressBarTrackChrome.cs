/*
 * Content host for a progress bar track; its only code points the default style lookup at its own
 * type.
 */
using System.Windows;
using System.Windows.Controls;

namespace Obrotro.Console.Chrome
{
    public class ProgressBarTrackChrome : ContentControl
    {
        static ProgressBarTrackChrome()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ProgressBarTrackChrome),
                new FrameworkPropertyMetadata(typeof(ProgressBarTrackChrome)));
        }
    }
}
