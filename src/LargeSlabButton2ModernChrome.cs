/*
 * Another SplitButtonChrome variant. It adds no members and only directs the default style lookup
 * to its own type.
 */
using System.Windows;

namespace Obrotro.Console.Chrome
{
    public class LargeSlabButton2ModernChrome : SplitButtonChrome
    {
        static LargeSlabButton2ModernChrome()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(LargeSlabButton2ModernChrome),
                new FrameworkPropertyMetadata(typeof(LargeSlabButton2ModernChrome)));
        }
    }
}
