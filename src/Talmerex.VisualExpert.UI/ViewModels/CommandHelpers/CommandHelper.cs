/*
 * Extension methods that ask a delegate command, plain or generic, to re-evaluate whether it can
 * run; a null command is ignored instead of throwing.
 */
namespace Talmerex.VisualExpert.UI.ViewModels.CommandHelpers
{
    public static class CommandHelper
    {
        public static void RequeryCommand(this Command.DelegateCommand command)
        {
            if (command == null) return;
            command.RaiseCanExecuteChanged();
        }

        public static void RequeryCommand<T>(this Command.DelegateCommand<T> command)
        {
            if (command == null) return;
            command.RaiseCanExecuteChanged();
        }
    }
}
