/*
 * List header chrome that keeps the base pressed, hover and disabled states. It adds a sort state,
 * which defaults to Unsorted, and a divider flag, which defaults to true.
 */
using System.Windows;

namespace Obrotro.Console.Chrome
{
    public class ListViewHeaderChrome : ButtonChromeBase
    {
        static ListViewHeaderChrome()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ListViewHeaderChrome),
                new FrameworkPropertyMetadata(typeof(ListViewHeaderChrome)));
        }

        /// <summary>
        /// Neither property here has a change callback, so changing either one does not re-run
        /// UpdateStates; any visible effect depends on the style or template bound to them.
        /// </summary>
        public static readonly DependencyProperty RenderSortStateProperty =
            DependencyProperty.Register("RenderSortState", typeof(SortState),
                typeof(ListViewHeaderChrome),
                new UIPropertyMetadata(SortState.Unsorted));

        public SortState RenderSortState
        {
            get => (SortState) GetValue(RenderSortStateProperty);
            set => SetValue(RenderSortStateProperty, value);
        }

        public static readonly DependencyProperty RenderDividerProperty =
            DependencyProperty.Register("RenderDivider", typeof(bool),
                typeof(ListViewHeaderChrome),
                new UIPropertyMetadata(true));

        public bool RenderDivider
        {
            get => (bool) GetValue(RenderDividerProperty);
            set => SetValue(RenderDividerProperty, value);
        }
    }
}
