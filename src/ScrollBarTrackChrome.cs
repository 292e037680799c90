/*
 * Content host for a scroll bar track. Orientation defaults to Vertical and VisualStyle defaults
 * to Light, and neither has a change callback.
 */
using System.Windows;
using System.Windows.Controls;

namespace Obrotro.Console.Chrome
{
    public class ScrollBarTrackChrome : ContentControl
    {
        static ScrollBarTrackChrome()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ScrollBarTrackChrome),
                new FrameworkPropertyMetadata(typeof(ScrollBarTrackChrome)));

            // This changes Focusable's default for this type only, in the static constructor,
            // whereas ButtonChromeBase sets it per instance. A style or local value can still make
            // the track focusable.
            FocusableProperty.OverrideMetadata(typeof(ScrollBarTrackChrome),
                new FrameworkPropertyMetadata(false));
        }

        public static readonly DependencyProperty OrientationProperty =
            DependencyProperty.Register("Orientation", typeof(Orientation),
                typeof(ScrollBarTrackChrome),
                new UIPropertyMetadata(Orientation.Vertical));

        public Orientation Orientation
        {
            get => (Orientation) GetValue(OrientationProperty);
            set => SetValue(OrientationProperty, value);
        }

        /// <summary>
        /// This registration is separate from the VisualStyle properties of the other scroll bar
        /// chromes, so a value set on one does not reach the others.
        /// </summary>
        public static readonly DependencyProperty VisualStyleProperty =
            DependencyProperty.Register("VisualStyle", typeof(VisualStyle),
                typeof(ScrollBarTrackChrome),
                new UIPropertyMetadata(VisualStyle.Light));

        public VisualStyle VisualStyle
        {
            get => (VisualStyle) GetValue(VisualStyleProperty);
            set => SetValue(VisualStyleProperty, value);
        }
    }
}
