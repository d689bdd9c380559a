using System;
using System.Windows.Input;

namespace RenraNix.Wpf.Extensions.Base
{
    /// <summary>
    /// A command that runs its action with the command parameter. It can always execute; WPF asks
    /// again whenever CommandManager.RequerySuggested is raised.
    /// </summary>
    public class RelayCommandWithRS : ICommand
    {
        private readonly Action<object> _execute;

        public RelayCommandWithRS(Action<object> execute)
        {
            _execute = execute;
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
            _execute(parameter);
        }
    }
}
