/*
 * Ends the last saved screen takeover on the server behind a progress dialog and tells listeners
 * through the messenger. With no saved takeover nothing is sent. There is no catch, so an error
 * from the request reaches the caller after the dialog has been hidden.
 */
using System;
using System.Threading.Tasks;
using Acr.UserDialogs;
using MvvmCross.Plugins.Messenger;
using ValteVo.SOLMEMEX.Features.Commands;
using ValteVo.SOLMEMEX.Features.Services;
using ValteVo.SOLMEMEX.ViewModels.Messages;
using ValteVo.SOLMEMEX.ViewModels.ViewModels.Base;

namespace ValteVo.SOLMEMEX.ViewModels.Commands
{
    public class RemoveLastScreenTakeoverAsyncCommand : BaseAsyncCommand
    {
        readonly BaseViewModel _viewModel;
        readonly IUserDialogs _userDialogs;
        readonly IValteVoApiServices _valteVoApiServices;
        readonly IUserSettings _userSettings;
        readonly IMvxMessenger _messenger;

        public RemoveLastScreenTakeoverAsyncCommand(BaseViewModel viewModel, IUserDialogs userDialogs, IValteVoApiServices valteVoApiServices, IUserSettings userSettings, IMvxMessenger messenger) : base(false)
        {
            _viewModel = viewModel;
            _userDialogs = userDialogs;
            _valteVoApiServices = valteVoApiServices;
            _userSettings = userSettings;
            _messenger = messenger;
        }

        protected override async Task Command()
        {
            IProgressDialog progress = null;

            try
            {
                progress = _userDialogs.Progress(new ProgressDialogConfig
                {
                    Title = "Sending the data...",
                    AutoShow = true,
                    IsDeterministic = false,
                    MaskType = MaskType.Clear
                });

                // The team and screen ids saved by the activate command pick which takeover to
                // remove.
                var takeover = _userSettings.LastScreenTakeover;

                if (takeover != null)
                {
                    // The saved takeover is cleared only when the server reports success; after a
                    // false reply it stays saved.
                    if (await _valteVoApiServices.RemoveScreenTakeover(takeover.TeamId, takeover.ScreenId))
                    {
                        _userSettings.ClearLastScreenTakeover();
                    }

                    // Published whether or not the removal worked, so listeners can reload the
                    // saved state either way.
                    _messenger.Publish(new ScreenTakeoverUpdateMessage(_viewModel));
                }
            }
            finally
            {
                progress.Hide();
            }
        }

    }

}
