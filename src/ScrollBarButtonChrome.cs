/*
 * Scroll bar arrow button chrome that adds two properties to the base visual states: a Direction
 * that defaults to Left, and its own VisualStyle that defaults to Light.
 */
using System.Windows;

namespace Obrotro.Console.Chrome
{
    public class ScrollBarButtonChrome : ButtonChromeBase
    {
        static ScrollBarButtonChrome()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ScrollBarButtonChrome),
                new FrameworkPropertyMetadata(typeof(ScrollBarButtonChrome)));
        }

        /// <summary>
        /// Neither added property has a change callback, so changing them does not re-run
        /// UpdateStates; only the style or template can respond.
        /// </summary>
        public static readonly DependencyProperty DirectionProperty =
            DependencyProperty.Register("Direction", typeof(ArrowDirection),
                typeof(ScrollBarButtonChrome),
                new UIPropertyMetadata(ArrowDirection.Left));

        public ArrowDirection Direction
        {
            get => (ArrowDirection) GetValue(DirectionProperty);
            set => SetValue(DirectionProperty, value);
        }

        public static readonly DependencyProperty VisualStyleProperty =
            DependencyProperty.Register("VisualStyle", typeof(VisualStyle),
                typeof(ScrollBarButtonChrome),
                new UIPropertyMetadata(VisualStyle.Light));

        public VisualStyle VisualStyle
        {
            get => (VisualStyle) GetValue(VisualStyleProperty);
            set => SetValue(VisualStyleProperty, value);
        }
    }
}
