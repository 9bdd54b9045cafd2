namespace App
{
    using System.Collections.Generic;

    public interface INavigator
    {
        void ShowScreen(int index);
    }

    /// <summary>
    /// Holds the program's screens, which MainWindow shows headed by their Name, and the index of
    /// the one shown.
    /// </summary>
    public sealed class ScreenNavigator : ObservableBase, INavigator
    {
        /// <summary>
        /// Index of the sign-in screen, the first of Screens.
        /// </summary>
        public const int Screen_SignIn = 0;

        private int currentScreen;

        public ScreenNavigator()
        {
            Screens = new List<INamed> { new LoginViewModel(this), new RegisterViewModel(this), new LabelProvider() };
        }

        public IList<INamed> Screens { get; }

        public int CurrentScreen
        {
            get { return currentScreen; }
            set
            {
                currentScreen = value;
                OnPropertyChanged("CurrentScreen");
            }
        }

        public void ShowScreen(int index)
        {
            CurrentScreen = index;
        }
    }
}
