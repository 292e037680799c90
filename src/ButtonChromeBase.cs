/*
 * Base class for button-like chrome that turns boolean render flags into visual states in three
 * groups. Flags registered with RenderPropertyChanged re-run UpdateStates with transitions when
 * they change, and so does a change to IsEnabled. Loaded runs it once without transitions. Derived
 * classes add state groups by overriding UpdateStates and registering their own flags with the
 * same callback.
 */
using System.Windows;
using System.Windows.Controls;

namespace Obrotro.Console.Chrome
{
    [TemplateVisualState(GroupName = "CommonStates", Name = "Normal")]
    [TemplateVisualState(GroupName = "CommonStates", Name = "MouseOver")]
    [TemplateVisualState(GroupName = "CommonStates", Name = "Pressed")]
    [TemplateVisualState(GroupName = "CommonStates", Name = "Disabled")]
    [TemplateVisualState(GroupName = "FocusStates", Name = "Unfocused")]
    [TemplateVisualState(GroupName = "FocusStates", Name = "Focused")]
    [TemplateVisualState(GroupName = "SelectionStates", Name = "Selected")]
    [TemplateVisualState(GroupName = "SelectionStates", Name = "Unselected")]
    public abstract class ButtonChromeBase : ContentControl
    {
        protected ButtonChromeBase()
        {
            // The chrome only draws the look of its owner, so it stays out of keyboard focus by
            // default; a style or caller can still set Focusable to true.
            Focusable = false;
            IsEnabledChanged += (s, e) => UpdateStates(true);
            // Runs once the control is in the tree, with no transitions, so the first state shown
            // appears at once instead of animating in.
            Loaded += (s, e) => UpdateStates(false);
        }

        public static readonly DependencyProperty RenderPressedProperty =
            DependencyProperty.Register("RenderPressed", typeof(bool),
                typeof(ButtonChromeBase),
                new UIPropertyMetadata(false, RenderPropertyChanged));

        public bool RenderPressed
        {
            get => (bool) GetValue(RenderPressedProperty);
            set => SetValue(RenderPressedProperty, value);
        }

        public static readonly DependencyProperty RenderMouseOverProperty =
            DependencyProperty.Register("RenderMouseOver", typeof(bool),
                typeof(ButtonChromeBase),
                new UIPropertyMetadata(false, RenderPropertyChanged));

        public bool RenderMouseOver
        {
            get => (bool) GetValue(RenderMouseOverProperty);
            set => SetValue(RenderMouseOverProperty, value);
        }

        public static readonly DependencyProperty RenderDefaultedProperty =
            DependencyProperty.Register("RenderDefaulted", typeof(bool),
                typeof(ButtonChromeBase),
                new UIPropertyMetadata(false, RenderPropertyChanged));

        public bool RenderDefaulted
        {
            get => (bool) GetValue(RenderDefaultedProperty);
            set => SetValue(RenderDefaultedProperty, value);
        }

        /// <summary>
        /// This is the shared change callback. The cast holds for every property registered with it
        /// here and in CheckBoxChromeBase, since all of them are owned by ButtonChromeBase types.
        /// UpdateStates is virtual, so a derived override runs too.
        /// </summary>
        protected static void RenderPropertyChanged(DependencyObject thisDependencyObject,
            DependencyPropertyChangedEventArgs e)
        {
            ((ButtonChromeBase) thisDependencyObject).UpdateStates(true);
        }

        /// <summary>
        /// This flag has no change callback, so toggling it does not re-run UpdateStates and maps
        /// to no visual state here.
        /// </summary>
        public static readonly DependencyProperty RenderFocusRectangleProperty =
            DependencyProperty.Register("RenderFocusRectangle", typeof(bool),
                typeof(ButtonChromeBase),
                new UIPropertyMetadata(false));

        public bool RenderFocusRectangle
        {
            get => (bool) GetValue(RenderFocusRectangleProperty);
            set => SetValue(RenderFocusRectangleProperty, value);
        }

        public static readonly DependencyProperty RenderSelectedProperty =
            DependencyProperty.Register("RenderSelected", typeof(bool),
                typeof(ButtonChromeBase),
                new UIPropertyMetadata(false, RenderPropertyChanged));

        public bool RenderSelected
        {
            get => (bool) GetValue(RenderSelectedProperty);
            set => SetValue(RenderSelectedProperty, value);
        }

        /// <summary>
        /// Common states are picked by priority, and the first match wins: disabled beats pressed,
        /// pressed beats mouse-over, and otherwise the state is Normal. For example, an enabled
        /// control with RenderPressed and RenderMouseOver both true goes to Pressed.
        /// </summary>
        protected virtual void UpdateStates(bool useTransitions)
        {
            if (!IsEnabled)
            {
                VisualStateManager.GoToState(this, "Disabled", useTransitions);
            }
            else if (RenderPressed)
            {
                VisualStateManager.GoToState(this, "Pressed", useTransitions);
            }
            else if (RenderMouseOver)
            {
                VisualStateManager.GoToState(this, "MouseOver", useTransitions);
            }
            else
            {
                VisualStateManager.GoToState(this, "Normal", useTransitions);
            }

            // The focus group follows RenderDefaulted, not keyboard focus. It is Focused only when
            // the control is both enabled and defaulted, so a disabled defaulted chrome shows
            // Unfocused.
            VisualStateManager.GoToState(this, IsEnabled && RenderDefaulted ? "Focused" : "Unfocused",
                useTransitions);

            // Every call sets all three groups, so no group keeps a state left over from an
            // earlier combination of flags.
            VisualStateManager.GoToState(this, RenderSelected ? "Selected" : "Unselected", useTransitions);
        }
    }
}
