/*
 * Concrete check box chrome that adds nothing to CheckBoxChromeBase except a default style key of
 * its own type, so the theme style for this type applies.
 */
using System.Windows;

namespace Obrotro.Console.Chrome
{
    public class CheckBoxChrome : CheckBoxChromeBase
    {
        static CheckBoxChrome()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(CheckBoxChrome),
                new FrameworkPropertyMetadata(typeof(CheckBoxChrome)));
        }
    }
}
