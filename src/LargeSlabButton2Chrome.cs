/*
 * Variant of SplitButtonChrome that differs only in having its default style keyed to its own
 * type.
 */
using System.Windows;

namespace Obrotro.Console.Chrome
{
    public class LargeSlabButton2Chrome : SplitButtonChrome
    {
        static LargeSlabButton2Chrome()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(LargeSlabButton2Chrome),
                new FrameworkPropertyMetadata(typeof(LargeSlabButton2Chrome)));
        }
    }
}
