/*
 * Adapts the MvvmCross async command base to a typed parameter. ExecuteAsyncImpl converts the
 * incoming object to T with MakeSafeValueCore and passes it to the subclass's Command.
 * CanExecuteImpl ignores the parameter and defers to CanExecuteCommand, which returns true unless
 * overridden. The explicit IAsyncCommand.ExecuteAsync lets callers await the command directly.
 */
using System;
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform.ExtensionMethods;
using ValteVo.SOLMEMEX.Shared.Commands;

namespace ValteVo.SOLMEMEX.Features.Commands
{
    public abstract class BaseAsyncCommand<T> : MvxAsyncCommandBase, IAsyncCommand
    {
        protected BaseAsyncCommand(bool allowConcurrentExecutions = false) : base(allowConcurrentExecutions)
        {
        }

        async Task IAsyncCommand.ExecuteAsync()
        {
            // Runs with a null parameter, so Command receives whatever MakeSafeValueCore makes of
            // null for T.
            await base.ExecuteAsync(null, false).ConfigureAwait(false);
        }

        protected override Task ExecuteAsyncImpl(object parameter)
        {
            return Command((T)typeof(T).MakeSafeValueCore(parameter));
        }

        /// <summary>
        /// Code to be performed when the command is executed
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        protected abstract Task Command(T parameter);

        protected virtual bool CanExecuteCommand()
        {
            return true;
        }

        protected override bool CanExecuteImpl(object parameter)
        {
            return CanExecuteCommand();
        }
    }
}
