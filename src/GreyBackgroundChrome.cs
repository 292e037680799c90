/*
 * Plain control styled by the theme entry for its own type. The constructor makes it
 * non-focusable, so keyboard navigation skips it.
 */
using System.Windows;
using System.Windows.Controls;

namespace Obrotro.Console.Chrome
{
    public class GreyBackgroundChrome : Control
    {
        static GreyBackgroundChrome()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(GreyBackgroundChrome),
                new FrameworkPropertyMetadata(typeof(GreyBackgroundChrome)));
        }

        public GreyBackgroundChrome()
        {
            Focusable = false;
        }
    }
}
