/*
 * Scroll bar thumb chrome with the base visual states plus two properties: an Orientation that
 * defaults to Vertical, and its own VisualStyle that defaults to Light.
 */
using System.Windows;
using System.Windows.Controls;

namespace Obrotro.Console.Chrome
{
    public class ScrollBarThumbChrome : ButtonChromeBase
    {
        static ScrollBarThumbChrome()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ScrollBarThumbChrome),
                new FrameworkPropertyMetadata(typeof(ScrollBarThumbChrome)));
        }

        /// <summary>
        /// This has no change callback, and neither does VisualStyle below, so a change to either
        /// does not re-run UpdateStates.
        /// </summary>
        public static readonly DependencyProperty OrientationProperty =
            DependencyProperty.Register("Orientation", typeof(Orientation),
                typeof(ScrollBarThumbChrome),
                new UIPropertyMetadata(Orientation.Vertical));

        public Orientation Orientation
        {
            get => (Orientation) GetValue(OrientationProperty);
            set => SetValue(OrientationProperty, value);
        }

        public static readonly DependencyProperty VisualStyleProperty =
            DependencyProperty.Register("VisualStyle", typeof(VisualStyle),
                typeof(ScrollBarThumbChrome),
                new UIPropertyMetadata(VisualStyle.Light));

        public VisualStyle VisualStyle
        {
            get => (VisualStyle) GetValue(VisualStyleProperty);
            set => SetValue(VisualStyleProperty, value);
        }
    }
}
