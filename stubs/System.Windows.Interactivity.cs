// Stand-in for the System.Windows.Interactivity package, which the registry here does not serve.
// It holds only what ControlTriggerAction uses: the target it acts on and the Invoke it overrides.
namespace System.Windows.Interactivity
{
    public abstract class TargetedTriggerAction<T> where T : class
    {
        /// <summary>
        /// The element the action works on.
        /// </summary>
        public T Target { get; set; }

        protected abstract void Invoke(object parameter);
    }
}
