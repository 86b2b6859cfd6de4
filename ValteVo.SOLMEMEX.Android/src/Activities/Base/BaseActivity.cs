/*
 * Base for activities bound to a BaseViewModel. OnCreate inflates the subclass layout, wires an
 * optional network-settings button, sets up the toolbar and then calls the SetupViews hook.
 * Between OnStart and OnStop it listens for ScreenTakeoverUpdateMessage and, for screens that opt
 * in, shows or refreshes a snackbar for the latest active screen takeover. Toolbar Up and the
 * hardware back button pass through one chain: the subclass hook, then the view model, then the
 * platform default.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Views;
using Android.Widget;
using MvvmCross.Droid.Support.V7.AppCompat;
using MvvmCross.Plugins.Messenger;
using ValteVo.SOLMEMEX.Shared.Models;
using ValteVo.SOLMEMEX.ViewModels.Messages;
using ValteVo.SOLMEMEX.ViewModels.ViewModels.Base;

namespace ValteVo.SOLMEMEX.Android.Activities.Base
{
    public abstract class BaseActivity<T> : MvxAppCompatActivity<T> where T : BaseViewModel
    {
        protected abstract int LayoutResourceId { get; }
        /// <summary>
        /// While false, UpdateTakeoverInfo does nothing, so no takeover snackbar appears.
        /// </summary>
        protected virtual bool CanRemoveScreenTakeover { get { return false; } }

        /// <summary>
        /// Stays null when the layout has no toolbar.
        /// </summary>
        protected ImageView ToolbarRefreshIcon { get; private set; }

        Snackbar _lastTakeoverInfoSnackbar;
        View _snackbarContainer;

        MvxSubscriptionToken _screenTakeoverUpdateToken;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // This must come first; every FindViewById below searches this layout.
            SetContentView(LayoutResourceId);

            var changeNetworkSettingsButton = FindViewById<Button>(Resource.Id.open_network_settings);
            // Layouts without this id return null, so the button is optional.
            if (changeNetworkSettingsButton != null)
            {
                changeNetworkSettingsButton.Click += (sender, e) => { StartActivity(new Intent(global::Android.Provider.Settings.ActionSettings)); };
            }

            // Anchor view for the takeover snackbar.
            _snackbarContainer = FindViewById<View>(Resource.Id.container);

            SetupToolbar();
            // Runs after SetupToolbar, so subclasses can already use ToolbarRefreshIcon.
            SetupViews();
        }

        protected override void OnStart()
        {
            base.OnStart();

            // The token is kept so that OnStop can unsubscribe this exact subscription.
            _screenTakeoverUpdateToken = ViewModel.Messenger.Subscribe<ScreenTakeoverUpdateMessage>(OnScreenTakeoverUpdateMessage);
            // Messages sent while the activity was stopped were missed, so state is refreshed once
            // on every start.
            UpdateTakeoverInfo();
        }

        protected override void OnStop()
        {
            // Unsubscribing before base.OnStop keeps updates from reaching a stopped activity.
            ViewModel.Messenger.Unsubscribe<ScreenTakeoverUpdateMessage>(_screenTakeoverUpdateToken);

            base.OnStop();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // The toolbar arrow enabled by SetDisplayHomeAsUpEnabled reports this id.
                case global::Android.Resource.Id.Home:
                    NavigateBack(BackNavigationType.Up);
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        public override void OnBackPressed()
        {
            NavigateBack(BackNavigationType.HwButton);
        }

        protected virtual void SetupViews() { }

        /// <summary>
        /// Return true to consume the back event and stop the chain.
        /// </summary>
        protected virtual bool OnNavigateBack(BackNavigationType navigationType) { return false; }

        void SetupToolbar()
        {
            var toolbar = FindViewById<global::Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            if (toolbar != null)
            {
                TextView title = toolbar.FindViewById<TextView>(Resource.Id.toolbar_title);
                title.Text = ViewModel.Title;

                ToolbarRefreshIcon = toolbar.FindViewById<ImageView>(Resource.Id.toolbar_refresh);

                SetSupportActionBar(toolbar);
                // Cleared so the action bar does not show a title beside the custom toolbar_title
                // text.
                SupportActionBar.Title = string.Empty;
                SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            }
        }

        void UpdateTakeoverInfo()
        {
            if (CanRemoveScreenTakeover)
            {
                // Reloads before LastScreenTakeover is read, so the check below sees current data.
                ViewModel.ReloadLastScreenTakeoverCommand.Execute(ViewModel);

                SCScreenTakeover lastTakeover = ViewModel.LastScreenTakeover;
                // Absent or already expired takeovers leave any current snackbar untouched.
                if (lastTakeover != null && lastTakeover.ActiveTo > DateTime.UtcNow)
                {
                    double durationMs = (lastTakeover.ActiveTo - DateTime.UtcNow).TotalMilliseconds;
                    // Clamped before the cast: 30 days left is 2,592,000,000 ms, above
                    // int.MaxValue (2,147,483,647), so the duration becomes int.MaxValue.
                    int duration = durationMs < int.MaxValue ? (int) durationMs : int.MaxValue;

                    var removeText = "stop";

                    // A visible snackbar is updated in place so that a second one is not stacked
                    // over it.
                    if (_lastTakeoverInfoSnackbar != null && _lastTakeoverInfoSnackbar.IsShown)
                    {
                        _lastTakeoverInfoSnackbar.SetText(FromHtml(lastTakeover.Text));
                        _lastTakeoverInfoSnackbar.SetDuration(duration);
                    }
                    else
                    {
                        _lastTakeoverInfoSnackbar = Snackbar.Make(_snackbarContainer, FromHtml(lastTakeover.Text), duration)
                            .SetAction(removeText, RemoveLastTakeover)
                            .SetActionTextColor(global::Android.Support.V4.Content.ContextCompat.GetColor(this, Resource.Color.AppDetailColor));
                        _lastTakeoverInfoSnackbar.Show();
                    }
                }
            }
        }

        async void RemoveLastTakeover(View view)
        {
            await ViewModel.RemoveLastScreenTakeoverAsyncCommand.ExecuteAsync();
        }

        void NavigateBack(BackNavigationType navigationType)
        {
            if (!OnNavigateBack(navigationType))
            {
                if (!ViewModel.NavigateBack())
                {
                    // Calls the base method, not this class's OnBackPressed, which would route
                    // straight back into NavigateBack.
                    base.OnBackPressed();
                }
            }
        }

        void OnScreenTakeoverUpdateMessage(ScreenTakeoverUpdateMessage obj)
        {
            UpdateTakeoverInfo();
        }

        public global::Android.Text.ISpanned FromHtml(string source)
        {
            // From API 24 the flags overload is used; ModeLegacy keeps the output of the older
            // one-argument call.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.N)
            {
                return global::Android.Text.Html.FromHtml(source, global::Android.Text.FromHtmlOptions.ModeLegacy);
            }
            return global::Android.Text.Html.FromHtml(source);
        }
    }
}
