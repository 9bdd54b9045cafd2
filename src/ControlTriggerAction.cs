/*
 * Moves keyboard focus to the control this trigger action targets whenever its trigger fires. If
 * no target control is available, it shows a message box with text read from the string resources
 * instead.
 */
namespace App
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Interactivity;

    public sealed class ControlTriggerAction : TargetedTriggerAction<Control>
    {
        public ControlTriggerAction()
        {

        }

        protected override void Invoke(object parameter)
        {
            if (this.Target == null)
            {
                MessageBox.Show(StringResources.ReadString(16443));
            }
            else
            {
                this.Target.Focus();
            }
        }

    }
}
