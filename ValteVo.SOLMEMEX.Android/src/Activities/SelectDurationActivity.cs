/*
 * Shows the duration-selection layout and turns on the base activity's screen-takeover removal.
 */
using Android.App;
using Android.Content.PM;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Droid.Support.V7.AppCompat;
using MvvmCross.Droid.Views;
using ValteVo.SOLMEMEX.Android.Activities.Base;
using ValteVo.SOLMEMEX.Shared.Models;
using ValteVo.SOLMEMEX.ViewModels.ViewModels;

namespace ValteVo.SOLMEMEX.Android.Activities
{
    [Activity]
    public class SelectDurationActivity : BaseActivity<SelectDurationViewModel>
    {
        protected override int LayoutResourceId
        {
            get { return Resource.Layout.view_select_duration; }
        }

        /// <summary>
        /// Returning true enables the base class behaviour that this flag controls.
        /// </summary>
        protected override bool CanRemoveScreenTakeover
        {
            get { return true; }
        }
    }
}
