using System;
using System.Windows.Input;

namespace TalvaFen.Data.Objects.Behaviours
{
    /// <summary>
    /// A command that runs the given action with the command parameter.
    /// </summary>
    public sealed class AppCommand : ICommand
    {
        private readonly Action<object> execute;

        public AppCommand(Action<object> execute)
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
            return execute != null;
        }

        public void Execute(object parameter)
        {
            execute(parameter);
        }
    }
}
