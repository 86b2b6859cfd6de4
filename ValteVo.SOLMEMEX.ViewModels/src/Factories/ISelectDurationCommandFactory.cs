/*
 * Builds the duration page's commands that go back to the app picker or send the takeover and then
 * return there.
 */
using System.Windows.Input;
using ValteVo.SOLMEMEX.Features.Services;
using ValteVo.SOLMEMEX.Shared.Commands;
using ValteVo.SOLMEMEX.ViewModels.Commands;
using ValteVo.SOLMEMEX.ViewModels.ViewModels;

namespace ValteVo.SOLMEMEX.ViewModels.Factories
{
    public interface ISelectDurationCommandFactory
    {
        ICommand GetNavigateBackToSelectAppPageCommand(SelectDurationViewModel viewModel);
        /// <summary>
        /// The async variant is the command that shows the dialogs and calls the server.
        /// </summary>
        IAsyncCommand GetActivateTakeoverAndNavigateToSelectAppPageAsyncCommand(SelectDurationViewModel viewModel);
    }
}
