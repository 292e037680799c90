/*
 * Content host for a combo box drop-down. Its default style is keyed to its own type, and it
 * carries a ComboBoxStyle choice that defaults to Light.
 */
using System.Windows;
using System.Windows.Controls;

namespace Obrotro.Console.Chrome
{
    public class ComboBoxDropDownChrome : ContentControl
    {
        static ComboBoxDropDownChrome()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ComboBoxDropDownChrome),
                new FrameworkPropertyMetadata(typeof(ComboBoxDropDownChrome)));
        }

        /// <summary>
        /// There is no change callback, so the control does nothing itself when this changes; any
        /// visible effect depends on the style or template that reads it.
        /// </summary>
        public static readonly DependencyProperty ComboBoxStyleProperty =
            DependencyProperty.Register("ComboBoxStyle", typeof(ComboBoxStyle),
                typeof(ComboBoxDropDownChrome),
                new UIPropertyMetadata(ComboBoxStyle.Light));

        public ComboBoxStyle ComboBoxStyle
        {
            get => (ComboBoxStyle) GetValue(ComboBoxStyleProperty);
            set => SetValue(ComboBoxStyleProperty, value);
        }
    }
}
