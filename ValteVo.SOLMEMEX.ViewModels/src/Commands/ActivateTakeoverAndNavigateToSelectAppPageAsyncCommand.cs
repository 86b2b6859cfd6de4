/*
 * Sends a screen takeover for the screen and app chosen on the earlier pages, then returns the
 * user to the app picker. A progress dialog covers the request and is hidden in the finally block
 * before any alert appears. On success the takeover is saved to user settings and a
 * ScreenTakeoverUpdateMessage is published so listeners can refresh. If the request throws or
 * returns false, the user sees a retry alert and stays on the duration page.
 */
using System;
using System.Threading.Tasks;
using Acr.UserDialogs;
using MvvmCross.Plugins.Messenger;
using ValteVo.SOLMEMEX.Features.Commands;
using ValteVo.SOLMEMEX.Features.Services;
using ValteVo.SOLMEMEX.Shared.Models;
using ValteVo.SOLMEMEX.ViewModels.Messages;
using ValteVo.SOLMEMEX.ViewModels.NavigationItems;
using ValteVo.SOLMEMEX.ViewModels.ViewModels;

namespace ValteVo.SOLMEMEX.ViewModels.Commands
{
    public class ActivateTakeoverAndNavigateToSelectAppPageAsyncCommand : BaseAsyncCommand<SCDuration>
    {
        readonly SelectDurationViewModel _viewModel;
        readonly IUserDialogs _userDialogs;
        readonly IValteVoApiServices _valteVoApiServices;
        readonly IMvxMessenger _messenger;
        readonly IUserSettings _userSettings;

        public ActivateTakeoverAndNavigateToSelectAppPageAsyncCommand(SelectDurationViewModel viewModel, IUserDialogs userDialogs, IValteVoApiServices valteVoApiServices, IMvxMessenger messenger, IUserSettings userSettings) : base(false)
        {
            _viewModel = viewModel;
            _userDialogs = userDialogs;
            _valteVoApiServices = valteVoApiServices;
            _messenger = messenger;
            _userSettings = userSettings;
        }

        protected override async Task Command(SCDuration parameter)
        {
            IProgressDialog progress = null;
            // Starts as true, so an exception or a false reply both lead to the retry alert; only
            // a successful send clears it.
            bool taskFailed = true;

            try
            {
                progress = _userDialogs.Progress(new ProgressDialogConfig
                {
                    Title = "Sending the data...",
                    AutoShow = true,
                    IsDeterministic = false,
                    MaskType = MaskType.Clear
                });

                _viewModel.NavigationItem.GetStore();
                var screen = _viewModel.NavigationItem.GetSelectedScreen();
                var app = _viewModel.NavigationItem.GetSelectedApp();
                var teamId = screen.TeamId;

                // The duration is passed on unchanged in milliseconds; a false reply skips saving
                // and publishing.
                if (await _valteVoApiServices.SetScreenTakeover(teamId, screen.Id, app.Url, parameter.Duration))
                {
                    // For a Duration of 900000 this sets ActiveTo to 15 minutes after now in UTC,
                    // and the text below reads "for 15 minutes".
                    var activeTo = DateTime.UtcNow.AddMilliseconds(parameter.Duration);
                    string text = $"<b>{screen.Name}</b> is playing <b>{app.Name}</b> for {parameter.Duration / 60000} minutes";

                    // Saved before the message is published, so a listener that reads
                    // LastScreenTakeover gets the new takeover.
                    _userSettings.LastScreenTakeover =
                      new SCScreenTakeover
                      {
                          TeamId = teamId,
                          ScreenId = screen.Id,
                          ActiveTo = activeTo,
                          Text = text
                      };
                    _messenger.Publish(new ScreenTakeoverUpdateMessage(_viewModel));
                    taskFailed = false;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                progress.Hide();
            }

            // Runs after the finally block, so the progress dialog is already gone when the alert
            // shows.
            if (taskFailed)
            {
                await _userDialogs.AlertAsync("Failed, try again", null, "Ok");
            }
            else
            {
                await _userDialogs.AlertAsync("Your App was Sucessfully Sent to the Screen", null, "Done");

                // The navigation item is rebuilt from the same store and screen, so the app picker
                // reopens for the screen just used.
                var navItem = SelectAppViewModelNavigationItem.CreateNavigationItem(_viewModel.NavigationItem.GetStore(), _viewModel.NavigationItem.GetSelectedScreen());
                _viewModel.Navigate<SelectAppViewModel>(navItem);
            }
        }
    }

}
