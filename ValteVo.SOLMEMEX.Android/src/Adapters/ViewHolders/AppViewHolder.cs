/*
 * Recycler view holder that looks up the item's logo image once, when it is created, and lets
 * callers set that image from a drawable resource id.
 */
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Droid.Support.V7.RecyclerView;

namespace ValteVo.SOLMEMEX.Android.Adapters.ViewHolders
{
    public class AppViewHolder : MvxRecyclerViewHolder
    {
        readonly ImageView _logo;

        public AppViewHolder(View itemView, IMvxAndroidBindingContext bindingContext) : base(itemView, bindingContext)
        {
            _logo = itemView.FindViewById<ImageView>(Resource.Id.logo);
        }

        public void SetLogo(int drawableId)
        {
            // The view found in the constructor is reused here, so the layout must contain an
            // ImageView with the id logo.
            _logo.SetImageResource(drawableId);
        }
    }
}
