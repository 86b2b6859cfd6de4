/*
 * Fetches the store for the code typed on the entry page and hands the result to the view model.
 * Loading is set for the length of the request.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;
using ValteVo.SOLMEMEX.Features.Commands;
using ValteVo.SOLMEMEX.Features.Services;
using ValteVo.SOLMEMEX.Shared.Models;
using ValteVo.SOLMEMEX.ViewModels.ViewModels;

namespace ValteVo.SOLMEMEX.ViewModels.Commands
{
    public class LoadStoreDataCommand : BaseAsyncCommand
    {
        readonly EnterStoreCodeViewModel _viewModel;
        readonly IValteVoApiServices _valteVoApiServices;

        public LoadStoreDataCommand(EnterStoreCodeViewModel viewModel, IValteVoApiServices valteVoApiServices) : base(false)
        {
            _viewModel = viewModel;
            _valteVoApiServices = valteVoApiServices;
        }

        protected override async Task Command()
        {
            var store = default(SCStore);

            try
            {
                // Set inside the try so the finally block always resets it, even when the request
                // throws.
                _viewModel.Loading = true;
                store = await _valteVoApiServices.GetStoreData(_viewModel.StoreCode);
            }
            catch (Exception)
            {
            }
            finally
            {
                _viewModel.Loading = false;
            }

            // A failed request, a store with no team, or a team with no screens all count as
            // errors, and the typed code is cleared.
            if (store?.Team?.Screens == null || !store.Team.Screens.Any())
            {
                _viewModel.Error = true;
                _viewModel.StoreCode = string.Empty;
            }

            // Called in every case, with a null store when the request failed.
            _viewModel.OnStoreDataLoaded(store);
        }
    }
}
