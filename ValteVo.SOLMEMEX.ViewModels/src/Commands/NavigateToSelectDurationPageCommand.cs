/*
 * Opens the duration page for the app passed in, together with the store and screen carried by the
 * app picker's navigation item.
 */
using ValteVo.SOLMEMEX.Features.Commands;
using ValteVo.SOLMEMEX.Shared.Models;
using ValteVo.SOLMEMEX.ViewModels.NavigationItems;
using ValteVo.SOLMEMEX.ViewModels.ViewModels;

namespace ValteVo.SOLMEMEX.ViewModels.Commands
{
    public class NavigateToSelectDurationPageCommand : BaseCommand<SCApp>
    {
        readonly SelectAppViewModel _viewModel;

        public NavigateToSelectDurationPageCommand(SelectAppViewModel viewModel)
        {
            _viewModel = viewModel;
        }

        protected override void Command(SCApp parameter)
        {
            // This item holds all three choices, which the takeover command later reads back as
            // store, screen and app.
            var navItem = SelectDurationViewModelNavigationItem.CreateNavigationItem(_viewModel.NavigationItem.GetStore(), _viewModel.NavigationItem.GetSelectedScreen(), parameter);
            _viewModel.Navigate<SelectDurationViewModel>(navItem);
        }
    }

}
