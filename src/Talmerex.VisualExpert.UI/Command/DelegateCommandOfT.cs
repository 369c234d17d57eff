/*
 * Wraps an action and an optional predicate, both taking a typed parameter, as a WPF ICommand; the
 * untyped interface members cast the binding's parameter to T and forward to the typed CanExecute
 * and Execute.
 */
using System;
using System.Windows.Input;

namespace Talmerex.VisualExpert.UI.Command
{
    /// <summary>
    /// The UI's command with a parameter (the event args, item or value the binding hands in).
    /// Written from its callers.
    /// </summary>
    public class DelegateCommand<T> : ICommand
    {
        private readonly Action<T> _execute;
        private readonly Func<T, bool> _canExecute;

        public DelegateCommand(Action<T> execute) : this(execute, null)
        {
        }

        public DelegateCommand(Action<T> execute, Func<T, bool> canExecute)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(T parameter)
        {
            // Without a predicate the command can always run.
            return _canExecute == null || _canExecute(parameter);
        }

        public void Execute(T parameter)
        {
            // The predicate is checked again here, so a direct call cannot bypass it.
            if (CanExecute(parameter))
                _execute(parameter);
        }

        public void RaiseCanExecuteChanged()
        {
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// A null or non-T parameter becomes default(T), e.g. 0 for int.
        /// </summary>
        bool ICommand.CanExecute(object parameter) => CanExecute(parameter is T t ? t : default);

        void ICommand.Execute(object parameter) => Execute(parameter is T t ? t : default);
    }
}
