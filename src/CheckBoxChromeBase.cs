/*
 * Extends the button chrome with a three-way check state group driven by the nullable
 * RenderChecked flag. That flag shares the base change callback, so any change to the check state
 * re-runs the full state update.
 */
using System.Windows;

namespace Obrotro.Console.Chrome
{
    [TemplateVisualState(GroupName = "CheckStates", Name = "Checked")]
    [TemplateVisualState(GroupName = "CheckStates", Name = "Unchecked")]
    [TemplateVisualState(GroupName = "CheckStates", Name = "Indeterminate")]
    public abstract class CheckBoxChromeBase : ButtonChromeBase
    {
        /// <summary>
        /// The type is nullable so that null can select Indeterminate; the default is false, so a
        /// new chrome starts Unchecked.
        /// </summary>
        public static readonly DependencyProperty RenderCheckedProperty =
            DependencyProperty.Register("RenderChecked", typeof(bool?),
                typeof(CheckBoxChromeBase),
                new UIPropertyMetadata(false, RenderPropertyChanged));

        public bool? RenderChecked
        {
            get => (bool?) GetValue(RenderCheckedProperty);
            set => SetValue(RenderCheckedProperty, value);
        }

        /// <summary>
        /// This property has no change callback and UpdateStates never reads it, so setting it maps
        /// to no visual state.
        /// </summary>
        public static readonly DependencyProperty HasErrorProperty =
            DependencyProperty.Register("HasError", typeof(bool),
                typeof(CheckBoxChromeBase),
                new UIPropertyMetadata(false));

        public bool HasError
        {
            get => (bool) GetValue(HasErrorProperty);
            set => SetValue(HasErrorProperty, value);
        }

        /// <summary>
        /// The base groups are set first and the check group last. A null value fails both
        /// comparisons and falls through to Indeterminate.
        /// </summary>
        protected override void UpdateStates(bool useTransitions)
        {
            base.UpdateStates(useTransitions);

            if (RenderChecked == true)
            {
                VisualStateManager.GoToState(this, "Checked", useTransitions);
            }
            else if (RenderChecked == false)
            {
                VisualStateManager.GoToState(this, "Unchecked", useTransitions);
            }
            else
            {
                VisualStateManager.GoToState(this, "Indeterminate", useTransitions);
            }
        }
    }
}
