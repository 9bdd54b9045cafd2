/*
 * Wraps an action and an optional predicate as a WPF command, so a bound control runs the action
 * with its command parameter and asks the predicate whether to enable itself.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace App
{
    public sealed class RelayCommand : System.Windows.Input.ICommand
    {
        private readonly Action<object> m_defineFunc;
        private readonly Predicate<object> m_CondMethod;
        public RelayCommand(Action<object> theFunc) : this(theFunc, null)
        { }
        public RelayCommand(Action<object> theFunc, Predicate<object> thecondMethod)
        {
            // A null action is rejected here, so Execute can call it without checking.
            if (theFunc == null) throw new ArgumentNullException("theFunc is not Null");
            m_defineFunc = theFunc;
            m_CondMethod = thecondMethod;
        }
        public event EventHandler CanExecuteChanged
        {
            // Handlers join CommandManager's global requery event, so WPF rechecks CanExecute
            // without this class raising anything.
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }
        public bool CanExecute(object parameters)
        {
            // With no predicate, the command is always enabled.
            return m_CondMethod == null || m_CondMethod(parameters);
        }
        public void Execute(object parameters)
        {
            m_defineFunc(parameters);
        }
    }
}
