/*
 * Adapts a parameterless action and an optional bool predicate to WPF's ICommand, so bound
 * controls run the action and enable themselves from the predicate; the command parameter is
 * ignored by both calls.
 */
using System;
using System.Windows.Input;

namespace AMT.Commands
{
    public class RelayCommand : ICommand
    {
        private Action methodToExecute;
        private Func<bool> canExecuteEvaluator;
        public event EventHandler CanExecuteChanged
        {
            // Forwarding to RequerySuggested lets WPF re-ask CanExecute on its own triggers; the
            // command never raises this event itself.
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public RelayCommand(Action methodToExecute, Func<bool> canExecuteEvaluator)
        {
            this.methodToExecute = methodToExecute;
            this.canExecuteEvaluator = canExecuteEvaluator;
        }

        public RelayCommand(Action methodToExecute)
            : this(methodToExecute, null)
        { }

        public bool CanExecute(object? parameter)
        {
            // A null evaluator, as passed by the one-argument constructor, keeps the command
            // always enabled.
            if (this.canExecuteEvaluator == null)
            {
                return true;
            }
            else
            {
                return this.canExecuteEvaluator.Invoke();
            }
        }

        public void Execute(object? parameter)
        {
            this.methodToExecute.Invoke();
        }
    }
}
