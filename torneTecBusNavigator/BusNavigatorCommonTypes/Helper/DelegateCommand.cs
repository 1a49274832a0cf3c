using System;
using System.Windows.Input;

namespace torneTec.BusNavigator.BusNavigatorCommonTypes.Helper
{
    /// <summary>
    /// A command that runs an action and asks a predicate whether it can run; WPF asks again
    /// whenever CommandManager suggests it.
    /// </summary>
    public class DelegateCommand : ICommand
    {
        private readonly Action execute;
        private readonly Func<bool> canExecute;

        /// <param name="execute">What the command does.</param>
        /// <param name="canExecute">Whether it can run now; null means always.</param>
        public DelegateCommand(Action execute, Func<bool> canExecute = null)
        {
            this.execute = execute ?? throw new ArgumentNullException(nameof(execute));
            this.canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            return canExecute == null || canExecute();
        }

        /// <summary>
        /// Runs the action when the command can run.
        /// </summary>
        public void Execute(object parameter)
        {
            if (CanExecute(parameter))
            {
                execute();
            }
        }
    }
}
