/*
 * Defines an attached flag, ShowInset, that defaults to true. Because of the Inherits option, a
 * value set on one element flows down to its descendants unless a descendant sets its own value.
 */
using System.Windows;

namespace Obrotro.Console.Chrome
{
    public static class ChromeProperties
    {
        public static readonly DependencyProperty ShowInsetProperty =
            DependencyProperty.RegisterAttached("ShowInset", typeof(bool),
                typeof(ChromeProperties),
                new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.Inherits));

        public static bool GetShowInset(DependencyObject obj)
        {
            return (bool) obj.GetValue(ShowInsetProperty);
        }

        public static void SetShowInset(DependencyObject obj, bool value)
        {
            obj.SetValue(ShowInsetProperty, value);
        }
    }
}
