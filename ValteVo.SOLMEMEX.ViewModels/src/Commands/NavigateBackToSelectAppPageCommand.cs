/*
 * Goes back from the duration page to the app picker, keeping the store and the screen already
 * chosen.
 */
using ValteVo.SOLMEMEX.Features.Commands;
using ValteVo.SOLMEMEX.ViewModels.NavigationItems;
using ValteVo.SOLMEMEX.ViewModels.ViewModels;

namespace ValteVo.SOLMEMEX.ViewModels.Commands
{
    public class NavigateBackToSelectAppPageCommand : BaseCommand
    {
        readonly SelectDurationViewModel _viewModel;

        public NavigateBackToSelectAppPageCommand(SelectDurationViewModel viewModel)
        {
            _viewModel = viewModel;
        }

        protected override void Command()
        {
            // Only the store and screen are carried over; the app chosen on the duration page is
            // dropped.
            var navItem = SelectAppViewModelNavigationItem.CreateNavigationItem(_viewModel.NavigationItem.GetStore(), _viewModel.NavigationItem.GetSelectedScreen());
            _viewModel.Navigate<SelectAppViewModel>(navItem);
        }
    }

}
