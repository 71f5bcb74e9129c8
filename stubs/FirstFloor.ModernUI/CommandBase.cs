// Stand-in for FirstFloor.ModernUI's CommandBase (namespace FirstFloor.ModernUI.Presentation), which no registry serves.
// 009's AuthMUICommand derives from it and overrides CanExecute and OnExecute.
using System;
using System.Windows.Input;

namespace FirstFloor.ModernUI.Presentation
{
    public abstract class CommandBase : ICommand
    {
        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public virtual bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            this.OnExecute(parameter);
        }

        protected abstract void OnExecute(object parameter);
    }
}
