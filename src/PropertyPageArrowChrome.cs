/*
 * Arrow-shaped page marker with a title, a current-page flag and a hover flag. All three are plain
 * dependency properties with no change callbacks, so the theme style keyed to this type decides
 * how they appear.
 */
using System.Windows;
using System.Windows.Controls;

namespace Obrotro.Console.Chrome
{
    public class PropertyPageArrowChrome : Control
    {
        static PropertyPageArrowChrome()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(PropertyPageArrowChrome),
                new FrameworkPropertyMetadata(typeof(PropertyPageArrowChrome)));
        }

        /// <summary>
        /// Defaults to null, so anything bound to it sees no title until one is set.
        /// </summary>
        public static readonly DependencyProperty PageTitleProperty =
            DependencyProperty.Register("PageTitle", typeof(string),
                typeof(PropertyPageArrowChrome),
                new UIPropertyMetadata(null));

        public string PageTitle
        {
            get => (string) GetValue(PageTitleProperty);
            set => SetValue(PageTitleProperty, value);
        }

        public static readonly DependencyProperty IsCurrentPageProperty =
            DependencyProperty.Register("IsCurrentPage", typeof(bool),
                typeof(PropertyPageArrowChrome),
                new UIPropertyMetadata(false));

        public bool IsCurrentPage
        {
            get => (bool) GetValue(IsCurrentPageProperty);
            set => SetValue(IsCurrentPageProperty, value);
        }

        /// <summary>
        /// This property is separate from ButtonChromeBase's property of the same name, because
        /// this class derives from Control. It drives no visual states.
        /// </summary>
        public static readonly DependencyProperty RenderMouseOverProperty =
            DependencyProperty.Register("RenderMouseOver", typeof(bool),
                typeof(PropertyPageArrowChrome),
                new UIPropertyMetadata(false));

        public bool RenderMouseOver
        {
            get => (bool) GetValue(RenderMouseOverProperty);
            set => SetValue(RenderMouseOverProperty, value);
        }
    }
}
