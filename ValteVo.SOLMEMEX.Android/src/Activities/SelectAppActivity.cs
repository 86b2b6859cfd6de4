/*
 * Shows the view model's SCApps in a grid RecyclerView whose adapter gets the binding context and
 * the command that navigates to the duration page. The column count is worked out from the screen
 * width, and the screen opts into the takeover snackbar from the base activity.
 */
using System;

using Android.App;
using Android.Content.PM;
using Android.Support.V7.Widget;
using Android.Util;

using MvvmCross.Platform;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.BindingContext;

using ValteVo.SOLMEMEX.Shared.Models;
using ValteVo.SOLMEMEX.ViewModels.ViewModels;

using ValteVo.SOLMEMEX.Android.Activities.Base;
using ValteVo.SOLMEMEX.Android.Adapters;

namespace ValteVo.SOLMEMEX.Android.Activities
{
    [Activity]
    public class SelectAppActivity : BaseActivity<SelectAppViewModel>
    {
        RecyclerView _recyclerView;
       
        protected override int LayoutResourceId
        {
            get { return Resource.Layout.view_select_app; }
        }

        /// <summary>
        /// As on the screen list and durations, this screen offers to stop the active screen
        /// takeover; the store code screen keeps the base default of false.
        /// </summary>
        protected override bool CanRemoveScreenTakeover
        {
            get { return true; }
        }

        protected override void SetupViews()
        {
            base.SetupViews();

            _recyclerView = FindViewById<RecyclerView>(Resource.Id.list);

            var appsAdapter = new AppsRecyclerViewAdapter((IMvxAndroidBindingContext) BindingContext, ViewModel.SCApps, ViewModel.NavigateToSelectDurationPageCommand);
            _recyclerView.SetAdapter(appsAdapter);

            // Set recycler view column number dynamically
            int pxWidth = (int) TypedValue.ApplyDimension(ComplexUnitType.Dip, 160, Resources.DisplayMetrics);
            DisplayMetrics displayMetrics = new DisplayMetrics();
            this.WindowManager.DefaultDisplay.GetMetrics(displayMetrics);
            // Integer division floors the count; for example, 160dp at density 2.0 is 320px, so a
            // 1080px-wide screen gets 3 columns, and Math.Max keeps at least one column on
            // narrower screens.
            int columnNum = Math.Max(1, displayMetrics.WidthPixels / pxWidth);
            _recyclerView.SetLayoutManager(new GridLayoutManager(this, columnNum));
        }

        void SetRecyclerViewPadding(float left, float top, float right, float bottom)
        {
            // The casts drop fractions, so a padding of 12.7 becomes 12.
            _recyclerView.SetPadding((int) left, (int) top, (int) right, (int) bottom);
        }
    }
}
