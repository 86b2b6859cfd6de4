/*
 * Hosts the screen-selection view. It binds the toolbar refresh icon to the view model's refresh
 * command and mirrors the view model's Loading flag as a spinning icon. Up navigation logs out,
 * and other back navigation sends the task to the background instead of leaving the screen.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Droid.Support.V7.AppCompat;
using ValteVo.SOLMEMEX.Android.Activities.Base;
using ValteVo.SOLMEMEX.Shared.Models;
using ValteVo.SOLMEMEX.ViewModels.ViewModels;

namespace ValteVo.SOLMEMEX.Android.Activities
{
    [Activity]
    public class SelectScreenActivity : BaseActivity<SelectScreenViewModel>
    {
        bool _loading = false;

        protected override int LayoutResourceId
        {
            get { return Resource.Layout.view_select_screen; }
        }

        protected override bool CanRemoveScreenTakeover
        {
            get { return true; }
        }

        /// <summary>
        /// The binding in SetupViews sets this property, and every set restarts or clears the
        /// animation, even when the value has not changed.
        /// </summary>
        public bool Loading
        {
            get { return _loading; }
            set
            {
                _loading = value;

                OnLoadingChanged();
            }
        }

        protected override void SetupViews()
        {
            base.SetupViews();

            // The up arrow is replaced by a logout icon, which matches OnNavigateBack running the
            // logout command for Up.
            SupportActionBar.SetHomeAsUpIndicator(Resource.Drawable.ic_logout);
            ToolbarRefreshIcon.Visibility = ViewStates.Visible;

            var bindingSet = this.CreateBindingSet<SelectScreenActivity, SelectScreenViewModel>();
            bindingSet.Bind(ToolbarRefreshIcon)
             .For("Click")
             .To(vm => vm.RefreshStoreDataAsyncCommand);
            bindingSet.Bind(this)
             .For(v => v.Loading)
             .To(vm => vm.Loading);
            bindingSet.Apply();
        }

        /// <summary>
        /// Both branches return true, so no back navigation falls through to the default handling.
        /// </summary>
        protected override bool OnNavigateBack(BackNavigationType navigationType)
        {
            if (navigationType == BackNavigationType.Up)
            {
                ViewModel.LogoutCommand.Execute(null);
            }
            else
            {
                // Passing true moves the task to the background whatever activity is at its root,
                // so the screen stays in place behind it.
                MoveTaskToBack(true);
            }

            return true;
        }

        void OnLoadingChanged()
        {
            if (_loading)
            {
                // The icon rotates about its own centre, one full turn per 1000 ms, and repeats
                // without end until Loading becomes false and the animation is cleared.
                RotateAnimation rotateAnimation = new RotateAnimation(0, 360, Dimension.RelativeToSelf, 0.5f, Dimension.RelativeToSelf, 0.5f);
                rotateAnimation.Duration = 1000;
                rotateAnimation.Interpolator = new AccelerateDecelerateInterpolator();
                rotateAnimation.RepeatCount = Animation.Infinite;
                ToolbarRefreshIcon.StartAnimation(rotateAnimation);
            }
            else
            {
                ToolbarRefreshIcon.ClearAnimation();
            }
        }
    }
}
