/*
 * Subclass of SplitButtonChrome whose only change is a default style key of its own type, so it
 * picks up its own theme style.
 */
using System.Windows;

namespace Obrotro.Console.Chrome
{
    public class LargeButtonChrome : SplitButtonChrome
    {
        static LargeButtonChrome()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(LargeButtonChrome),
                new FrameworkPropertyMetadata(typeof(LargeButtonChrome)));
        }
    }
}
