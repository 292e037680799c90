/*
 * Plain control for the indeterminate look of a progress bar. It only keys its default style to
 * its own type, so the theme defines it.
 */
using System.Windows;
using System.Windows.Controls;

namespace Obrotro.Console.Chrome
{
    public class ProgressBarIndeterminateChrome : Control
    {
        static ProgressBarIndeterminateChrome()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ProgressBarIndeterminateChrome),
                new FrameworkPropertyMetadata(typeof(ProgressBarIndeterminateChrome)));
        }
    }
}
