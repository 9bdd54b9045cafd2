/*
 * View model for a login step that exposes a fixed display name, a user id that raises change
 * notification, and a command that asks the injected navigator to show another screen.
 */
namespace App
{
    using System;
    using System.Windows;

    public sealed class LoginViewModel : ObservableBase, INamed
    {
        INavigator navigator;
        private System.Windows.Input.ICommand _GotoMainCommand;

        private string _userId = string.Empty;


        public string Name
        {
            get { return "Step 1. 네이버 로그인"; }
        }

        public string userId
        {
            get
            {
                return _userId;
            }
            set
            {
                _userId = value;
                // The string passed to Notify must match the property name exactly, or bindings on
                // userId are not refreshed.
                Notify("userId");
            }

        }

        public void SignIn(string id)
        {
            // Assigning through the property rather than the field makes this raise the change
            // notification too.
            userId = id + StringResources.ReadString(16440);
        }

        public LoginViewModel(INavigator navigator)
        {
            this.navigator = navigator;
        }
        public System.Windows.Input.ICommand GotoMainCommand
        {
            get
            {
                // The command is built on the first read and the same instance is returned
                // afterwards.
                if (_GotoMainCommand == null)
                {
                    _GotoMainCommand = new RelayCommand(new Action<object>(ExecuteGotoMain));
                }
                return _GotoMainCommand;
            }
        }

        public void NavigateToMain()
        {
            // The target screen is chosen by an integer read from resource data.
            navigator.ShowScreen(ResourceData.ReadInt32(6372));
        }
        private void ExecuteGotoMain(object parameter) => NavigateToMain();
    }
}
