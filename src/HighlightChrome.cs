/*
 * Highlight chrome that keeps the base visual states and adds a SelectionStyle choice, which
 * defaults to Graduated.
 */
using System.Windows;

namespace Obrotro.Console.Chrome
{
    public class HighlightChrome : ButtonChromeBase
    {
        static HighlightChrome()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(HighlightChrome),
                new FrameworkPropertyMetadata(typeof(HighlightChrome)));
        }

        /// <summary>
        /// There is no change callback, so changing this does not re-run UpdateStates; only the
        /// style or template can react to it.
        /// </summary>
        public static readonly DependencyProperty SelectionStyleProperty =
            DependencyProperty.Register("SelectionStyle", typeof(SelectionStyle),
                typeof(HighlightChrome),
                new UIPropertyMetadata(SelectionStyle.Graduated));

        public SelectionStyle SelectionStyle
        {
            get => (SelectionStyle) GetValue(SelectionStyleProperty);
            set => SetValue(SelectionStyleProperty, value);
        }
    }
}
