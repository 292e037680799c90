/*
 * Radio button chrome that reuses the three-way check states of CheckBoxChromeBase, with its own
 * default style key.
 */
using System.Windows;

namespace Obrotro.Console.Chrome
{
    public class RadioButtonChrome : CheckBoxChromeBase
    {
        static RadioButtonChrome()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RadioButtonChrome),
                new FrameworkPropertyMetadata(typeof(RadioButtonChrome)));
        }
    }
}
