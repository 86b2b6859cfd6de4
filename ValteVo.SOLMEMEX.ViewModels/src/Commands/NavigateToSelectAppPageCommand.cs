/*
 * Opens the app picker for the screen passed in, using the store the screen picker already holds.
 */
using ValteVo.SOLMEMEX.Features.Commands;
using ValteVo.SOLMEMEX.Shared.Models;
using ValteVo.SOLMEMEX.ViewModels.NavigationItems;
using ValteVo.SOLMEMEX.ViewModels.ViewModels;

namespace ValteVo.SOLMEMEX.ViewModels.Commands
{
    public class NavigateToSelectAppPageCommand : BaseCommand<SCScreen>
    {
        readonly SelectScreenViewModel _viewModel;

        public NavigateToSelectAppPageCommand(SelectScreenViewModel viewModel)
        {
            _viewModel = viewModel;
        }

        protected override void Command(SCScreen parameter)
        {
            // The store comes from the view model's Store property, and the screen comes from the
            // command parameter.
            var navItem = SelectAppViewModelNavigationItem.CreateNavigationItem(_viewModel.Store, parameter);
            _viewModel.Navigate<SelectAppViewModel>(navItem);
        }
    }
}
