/*
 * Opens the screen picker for the store passed in. It can be used from any BaseViewModel.
 */
using ValteVo.SOLMEMEX.Features.Commands;
using ValteVo.SOLMEMEX.Shared.Models;
using ValteVo.SOLMEMEX.ViewModels.NavigationItems;
using ValteVo.SOLMEMEX.ViewModels.ViewModels;
using ValteVo.SOLMEMEX.ViewModels.ViewModels.Base;

namespace ValteVo.SOLMEMEX.ViewModels.Commands
{
    public class NavigateToSelectScreenPageCommand : BaseCommand<SCStore>
    {
        readonly BaseViewModel _viewModel;

        public NavigateToSelectScreenPageCommand(BaseViewModel viewModel)
        {
            _viewModel = viewModel;
        }

        protected override void Command(SCStore parameter)
        {
            // The store comes from the command parameter, not from the view model.
            var navItem = SelectScreenViewModelNavigationItem.CreateNavigationItem(parameter);
            _viewModel.Navigate<SelectScreenViewModel>(navItem);
        }
    }
}
