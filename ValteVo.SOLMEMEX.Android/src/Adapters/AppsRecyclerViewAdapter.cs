/*
 * Adapts a sequence of SCApp items into RecyclerView rows that all use the binding-inflated
 * item_app layout. OnCreateViewHolder builds an AppViewHolder with its own binding context and
 * gives it the click and long-click commands. OnBindViewHolder then sets that holder's DataContext
 * to the item at the position and its logo from the item's AppType. The sequence is stored by
 * reference, so each read sees its current contents.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Droid.Support.V7.RecyclerView;
using ValteVo.SOLMEMEX.Android.Adapters.ViewHolders;
using ValteVo.SOLMEMEX.Shared.Models;

namespace ValteVo.SOLMEMEX.Android.Adapters
{
    /// <summary>
    /// Items are read through ElementAt and Count on each call, so a list-backed collection keeps
    /// these cheap.
    /// </summary>
    public class AppsRecyclerViewAdapter : MvxRecyclerAdapter
    {
        readonly IEnumerable<SCApp> Items;

        public AppsRecyclerViewAdapter(IMvxAndroidBindingContext bindingContext, IEnumerable<SCApp> items, ICommand itemClick) : base(bindingContext)
        {
            Items = items;
            // Holders take this command when they are created, so a later change to ItemClick only
            // reaches holders created after it.
            ItemClick = itemClick;
        }

        public override int GetItemViewType(int position)
        {
            // View type is the app type, so holders are pooled per app type.
            return (int)Items.ElementAt(position).AppType;
        }

        public override int ItemCount
        {
            get { return Items.Count(); }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // Each holder gets a new binding context that wraps the parent's context and shares
            // the adapter's inflater holder, so bindings in one row stay apart from those in
            // others.
            MvxAndroidBindingContext context = new MvxAndroidBindingContext(parent.Context, BindingContext.LayoutInflaterHolder);

            // Passing false leaves attaching the row to the RecyclerView, which adds the view
            // itself.
            View itemView = context.BindingInflate(Resource.Layout.item_app, parent, false);

            AppViewHolder viewHolder = new AppViewHolder(itemView, context)
            {
                Click = ItemClick,
                LongClick = ItemLongClick
            };

            return viewHolder;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            SCApp item = Items.ElementAt(position);

            ((IMvxRecyclerViewHolder)holder).DataContext = item;

            // Logo is chosen from AppType; any type without a case gets the default logo.
            int itemImageResourceId = GetItemImageResourceId(item.AppType);

            ((AppViewHolder)holder).SetLogo(itemImageResourceId);
        }

        int GetItemImageResourceId(SCAppType appType)
        {

            switch (appType)
            {
                case SCAppType.RepsSingle:
                    return Resource.Drawable.ic_app_reps_single;
                case SCAppType.Reps:
                    return Resource.Drawable.ic_app_reps;
                case SCAppType.Regions:
                    return Resource.Drawable.ic_app_regions;
                case SCAppType.Stores:
                    return Resource.Drawable.ic_app_stores;
                case SCAppType.CustomerFeedback:
                    return Resource.Drawable.ic_app_customer_feedback;
                default:
                    return Resource.Drawable.ic_app_app;
            }
        }
    }
}
