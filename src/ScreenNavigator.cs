namespace App
{
    using System.Collections.Generic;

    public interface INavigator
    {
        void ShowScreen(int index);
    }

    public static class IndexBuilder
    {
        /// <summary>
        /// Index of the sign-in screen, the first of ScreenNavigator.Screens.
        /// </summary>
        public const int Screen_SignIn = 0;

        public static void Call(INavigator navigator, int index)
        {
            navigator.ShowScreen(index);
        }

        public static void onScreenChangeClick(INavigator navigator, int index)
        {
            Call(navigator, index);
        }
    }

    /// <summary>
    /// Holds the program's screens, which MainWindow shows headed by their Name, and the index of
    /// the one shown.
    /// </summary>
    public sealed class ScreenNavigator : ObservableBase, INavigator
    {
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
