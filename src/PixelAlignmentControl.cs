/*
 * Decorator that shifts its single child onto whole-unit coordinates of the topmost ancestor, so
 * the child lands on the nearest grid line instead of between two. Measure passes the constraint
 * straight to the child, and arrange moves the child by at most half a unit on each axis.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Obrotro.Console.Chrome
{
    public class PixelAlignmentControl : Decorator
    {
        protected override Size ArrangeOverride(Size arrangeSize)
        {
            var point = TransformToAncestor(GetLayoutRoot()).Transform(new Point(0, 0));

            // Floor rounds toward negative infinity, so the fractional part is always in [0, 1);
            // for X = -2.3 it is 0.7.
            var deltaX = point.X - Math.Floor(point.X);
            var deltaY = point.Y - Math.Floor(point.Y);

            if (Child != null)
            {
                // This rounds to the nearest whole value: X = 10.3 gives an offset of -0.3 and
                // lands at 10, while X = 10.7 gives +0.3 and lands at 11.
                Child.Arrange(new Rect(
                    deltaX < 0.5 ? -deltaX : 1.0 - deltaX,
                    deltaY < 0.5 ? -deltaY : 1.0 - deltaY, arrangeSize.Width, arrangeSize.Height));
            }

            return arrangeSize;
        }

        protected override Size MeasureOverride(Size constraint)
        {
            if (Child != null)
            {
                Child.Measure(constraint);
                return Child.DesiredSize;
            }

            return new Size(0, 0);
        }

        private FrameworkElement GetLayoutRoot()
        {
            // Walk up the visual tree until we hit the root

            FrameworkElement root = this;
            FrameworkElement parent;

            // The walk stops at the first parent that is not a FrameworkElement. The result is the
            // highest unbroken FrameworkElement ancestor, or this decorator itself if it has no
            // such parent.
            while ((parent = VisualTreeHelper.GetParent(root) as FrameworkElement) != null)
            {
                root = parent;
            }

            return root;
        }
    }
}
