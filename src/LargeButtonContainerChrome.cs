/*
 * Content host with no behaviour of its own. The static constructor keys its default style to this
 * type, so the theme supplies its look.
 */
using System.Windows;
using System.Windows.Controls;

namespace Obrotro.Console.Chrome
{
    public class LargeButtonContainerChrome : ContentControl
    {
        static LargeButtonContainerChrome()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(LargeButtonContainerChrome),
                new FrameworkPropertyMetadata(typeof(LargeButtonContainerChrome)));
        }
    }
}
