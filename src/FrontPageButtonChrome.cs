/*
 * Button chrome that keeps all of the base state handling and only sets its default style key to
 * its own type, so its own theme style applies.
 */
using System.Windows;

namespace Obrotro.Console.Chrome
{
    public class FrontPageButtonChrome : ButtonChromeBase
    {
        static FrontPageButtonChrome()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(FrontPageButtonChrome),
                new FrameworkPropertyMetadata(typeof(FrontPageButtonChrome)));
        }

    }
}
