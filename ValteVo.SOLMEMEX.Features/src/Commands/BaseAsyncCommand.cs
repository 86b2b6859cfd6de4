/*
 * Parameterless counterpart of the typed async command. The parameter MvvmCross supplies is
 * discarded, and ExecuteAsyncImpl returns the subclass's Command task as is. Whether it can run
 * depends only on CanExecuteCommand, which returns true unless overridden.
 * IAsyncCommand.ExecuteAsync lets callers await the command directly, passing a null parameter to
 * the base execution.
 */
using System;
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;
using ValteVo.SOLMEMEX.Shared.Commands;

namespace ValteVo.SOLMEMEX.Features.Commands
{
    public abstract class BaseAsyncCommand : MvxAsyncCommandBase, IAsyncCommand
    {
        protected BaseAsyncCommand(bool allowConcurrentExecutions = false) : base(allowConcurrentExecutions)
        {
        }

        async Task IAsyncCommand.ExecuteAsync()
        {
            await base.ExecuteAsync(null, false).ConfigureAwait(false);
        }

        protected override Task ExecuteAsyncImpl(object parameter)
        {
            return Command();
        }

        /// <summary>
        /// Code to be performed when the command is executed
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        protected abstract Task Command();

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
