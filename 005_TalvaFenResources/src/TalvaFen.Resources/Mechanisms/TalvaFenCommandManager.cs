// The command that SocialView's view model (004) binds its buttons to: it runs the action it was made with.
using System;
using System.Windows.Input;

namespace TalvaFen.Resources.Mechanisms
{
    public sealed class TalvaFenCommandManager : ICommand
    {
        private readonly Action<object> execute;

        public TalvaFenCommandManager(Action<object> execute)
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
            this.execute(parameter);
        }
    }
}
