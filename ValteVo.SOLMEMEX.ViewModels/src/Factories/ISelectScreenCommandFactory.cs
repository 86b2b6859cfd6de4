/*
 * Builds the screen picker's commands that refresh the store, log out, and open the app picker for
 * a chosen screen.
 */
using System.Windows.Input;
using ValteVo.SOLMEMEX.Features.Services;
using ValteVo.SOLMEMEX.Shared.Commands;
using ValteVo.SOLMEMEX.ViewModels.Commands;
using ValteVo.SOLMEMEX.ViewModels.ViewModels;

namespace ValteVo.SOLMEMEX.ViewModels.Factories
{
    public interface ISelectScreenCommandFactory
    {
        /// <summary>
        /// Returns the async command that reloads the store using the saved code.
        /// </summary>
        IAsyncCommand GetRefreshStoreDataAsyncCommand(SelectScreenViewModel viewModel);

        ICommand GetLogoutCommand(SelectScreenViewModel viewModel);

        ICommand GetNavigateToSelectAppPageCommand(SelectScreenViewModel viewModel);
    }
}
