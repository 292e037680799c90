using System.Windows;

namespace Obrotro.Console.Chrome
{
    /// <summary>
    /// Split button visual; only its default style key differs from the base.
    /// </summary>
    public class SplitButtonChrome : ButtonChromeBase
    {
        static SplitButtonChrome()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(SplitButtonChrome),
                new FrameworkPropertyMetadata(typeof(SplitButtonChrome)));
        }
    }
}
