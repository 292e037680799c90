/*
 * Progress bar indicator part with no logic of its own; the static constructor makes the theme
 * style for this type its default look.
 */
using System.Windows;
using System.Windows.Controls;

namespace Obrotro.Console.Chrome
{
    public class ProgressBarIndicatorChrome : Control
    {
        static ProgressBarIndicatorChrome()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ProgressBarIndicatorChrome),
                new FrameworkPropertyMetadata(typeof(ProgressBarIndicatorChrome)));
        }
    }
}
