/*
 * Logo control whose look comes from the theme style keyed to its type. Its only setting,
 * LogoColor, defaults to Grey and has no change callback, so the control responds to it only
 * through that style.
 */
using System.Windows;
using System.Windows.Controls;

namespace Obrotro.Console.Chrome
{
    public class ObrotroLogoChrome : Control
    {
        static ObrotroLogoChrome()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ObrotroLogoChrome),
                new FrameworkPropertyMetadata(typeof(ObrotroLogoChrome)));
        }

        public static readonly DependencyProperty LogoColorProperty =
            DependencyProperty.Register("LogoColor", typeof(LogoColor),
                typeof(ObrotroLogoChrome),
                new UIPropertyMetadata(LogoColor.Grey));

        public LogoColor LogoColor
        {
            get => (LogoColor) GetValue(LogoColorProperty);
            set => SetValue(LogoColorProperty, value);
        }
    }
}
