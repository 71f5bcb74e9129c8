using System;
using System.Windows.Input;

namespace TalvaFen.Data.Objects.Command
{
    /// <summary>
    /// A command that runs the given action with its parameter as T.
    /// </summary>
    public sealed class SimpleCommand<T> : ICommand
    {
        private readonly Action<T> execute;

        public SimpleCommand(Action<T> execute)
        {
            this.execute = execute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            execute((T)parameter);
        }
    }
}
