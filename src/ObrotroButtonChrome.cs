/*
 * General button chrome with the base visual states plus three settings: ButtonType (default
 * Button), RecognizesAccessKey (default false) and VisualStyle (default Light). None of them
 * registers a change callback, so none of them triggers UpdateStates.
 */
using System.Windows;

namespace Obrotro.Console.Chrome
{
    public class ObrotroButtonChrome : ButtonChromeBase
    {
        static ObrotroButtonChrome()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ObrotroButtonChrome),
                new FrameworkPropertyMetadata(typeof(ObrotroButtonChrome)));
        }

        public static readonly DependencyProperty ButtonTypeProperty =
            DependencyProperty.Register("ButtonType", typeof(ButtonType),
                typeof(ObrotroButtonChrome),
                new UIPropertyMetadata(ButtonType.Button));

        public ButtonType ButtonType
        {
            get => (ButtonType) GetValue(ButtonTypeProperty);
            set => SetValue(ButtonTypeProperty, value);
        }

        /// <summary>
        /// Unlike its neighbours, this property uses plain PropertyMetadata instead of
        /// UIPropertyMetadata. It starts false.
        /// </summary>
        public static readonly DependencyProperty RecognizesAccessKeyProperty =
            DependencyProperty.Register("RecognizesAccessKey", typeof(bool),
                typeof(ObrotroButtonChrome),
                new PropertyMetadata(false));

        public bool RecognizesAccessKey
        {
            get => (bool) GetValue(RecognizesAccessKeyProperty);
            set => SetValue(RecognizesAccessKeyProperty, value);
        }

        /// <summary>
        /// Several chromes register their own VisualStyle: this one, ScrollBarButtonChrome,
        /// ScrollBarThumbChrome and ScrollBarTrackChrome. A value set on one type does not reach
        /// the others.
        /// </summary>
        public static readonly DependencyProperty VisualStyleProperty =
            DependencyProperty.Register("VisualStyle", typeof(VisualStyle),
                typeof(ObrotroButtonChrome),
                new UIPropertyMetadata(VisualStyle.Light));

        public VisualStyle VisualStyle
        {
            get => (VisualStyle) GetValue(VisualStyleProperty);
            set => SetValue(VisualStyleProperty, value);
        }
    }
}
