namespace App
{
    using System.ComponentModel;

    /// <summary>
    /// Base of the view models: OnPropertyChanged raises PropertyChanged, and the other two names
    /// the view models use call it.
    /// </summary>
    public abstract class ObservableBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        protected void RaisePropertyChanged(string name)
        {
            OnPropertyChanged(name);
        }

        protected void Notify(string name)
        {
            OnPropertyChanged(name);
        }
    }
}
