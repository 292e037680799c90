/*
 * SplitButtonChrome subclass whose only purpose is to select a distinct theme style through its
 * own default style key.
 */
using System.Windows;

namespace Obrotro.Console.Chrome
{
    public class LargeSlabButtonChrome : SplitButtonChrome
    {
        static LargeSlabButtonChrome()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(LargeSlabButtonChrome),
                new FrameworkPropertyMetadata(typeof(LargeSlabButtonChrome)));
        }
    }
}
