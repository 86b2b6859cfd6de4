// Stand-in for the layout inflater and the Android support libraries the app calls: AppCompat, Toolbar, RecyclerView, Snackbar, ContextCompat.
using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Text;
using Android.Views;
using Android.Widget;

namespace Android.Views
{
    /// <summary>Builds views from Resources/layout/*.xml: tag to view class, id, text, visibility, src and include.</summary>
    public static class LayoutInflater
    {
        public static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";

        /// <summary>Inflates the layout; each element's view with its element is handed to onElement (bindings).</summary>
        public static View Inflate(int layoutResId, Context context, Action<View, XElement> onElement)
        {
            return Inflate(ResourceTable.Name("Layout", layoutResId), context, onElement);
        }

        static View Inflate(string layoutName, Context context, Action<View, XElement> onElement)
        {
            return Create(ResourceTable.Load($"layout/{layoutName}.xml").Root, context, onElement);
        }

        static View Create(XElement element, Context context, Action<View, XElement> onElement)
        {
            View view;
            if (element.Name.LocalName == "include")
                view = Inflate(((string)element.Attribute("layout")).Replace("@layout/", ""), context, onElement);
            else
            {
                var simpleName = element.Name.LocalName.Split('.').Last();
                // A tag that names no known view class becomes a plain ViewGroup in this stub,
                // whereas Android's inflater throws an InflateException for a class it cannot
                // find.
                var type = typeof(View).Assembly.GetTypes().FirstOrDefault(t => t.Name == simpleName && typeof(View).IsAssignableFrom(t)) ?? typeof(ViewGroup);
                view = (View)Activator.CreateInstance(type, context);
            }
            var id = (string)element.Attribute(AndroidNs + "id");
            if (id != null)
                view.Id = ResourceTable.Id("Id", id.Substring(id.IndexOf('/') + 1));
            var visibility = (string)element.Attribute(AndroidNs + "visibility");
            if (visibility != null)
                view.Visibility = (ViewStates)Enum.Parse(typeof(ViewStates), visibility, true);
            var text = (string)element.Attribute(AndroidNs + "text");
            if (text != null && view is TextView textView)
                textView.Text = ResourceTable.Value(text);
            var src = (string)element.Attribute(AndroidNs + "src");
            if (src != null && view is ImageView imageView)
                imageView.SetImageResource(ResourceTable.Id("Drawable", src.Replace("@drawable/", "")));
            if (element.Name.LocalName != "include")
            {
                foreach (var child in element.Elements())
                    ((ViewGroup)view).AddView(Create(child, context, onElement));
                onElement?.Invoke(view, element);
            }
            return view;
        }
    }
}

namespace Android.Support.V7.App
{
    public class ActionBar
    {
        public string Title { get; set; }
        public bool DisplayHomeAsUp { get; private set; }
        /// <summary>The up icon's drawable name; null is the platform's back arrow.</summary>
        public string HomeAsUpIndicator { get; private set; }

        public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) { DisplayHomeAsUp = showHomeAsUp; }

        public void SetHomeAsUpIndicator(int resId) { HomeAsUpIndicator = ResourceTable.Drawable(resId); }
    }

    public class AppCompatActivity : Activity
    {
        public ActionBar SupportActionBar { get; private set; }

        public void SetSupportActionBar(Android.Support.V7.Widget.Toolbar toolbar)
        {
            // The toolbar argument is ignored, and each call replaces SupportActionBar with a
            // fresh ActionBar that has no title. AppCompat instead wraps the given toolbar as the
            // action bar.
            SupportActionBar = new ActionBar();
        }
    }
}

namespace Android.Support.V7.Widget
{
    public class Toolbar : ViewGroup
    {
        public Toolbar(Context context) : base(context) { }
    }

    public class GridLayoutManager : RecyclerView.LayoutManager
    {
        public GridLayoutManager(Context context, int spanCount) { SpanCount = spanCount; }

        public int SpanCount { get; }
    }

    /// <summary>Lays out one holder's view a position once it has both an adapter and a layout manager.</summary>
    public class RecyclerView : ViewGroup
    {
        public RecyclerView(Context context) : base(context) { }

        public Adapter CurrentAdapter { get; private set; }
        public LayoutManager CurrentLayoutManager { get; private set; }

        public void SetAdapter(Adapter adapter) { CurrentAdapter = adapter; Populate(); }

        public void SetLayoutManager(LayoutManager layout) { CurrentLayoutManager = layout; Populate(); }

        /// <summary>
        /// Every item gets its own holder and view, built in position order, each time the adapter
        /// or layout manager is set. Nothing is recycled or left off screen, and a
        /// GridLayoutManager's SpanCount does not affect placement, unlike a real RecyclerView.
        /// </summary>
        void Populate()
        {
            RemoveAllViews();
            if (CurrentAdapter == null || CurrentLayoutManager == null)
                return;
            for (int position = 0; position < CurrentAdapter.ItemCount; position++)
            {
                var holder = CurrentAdapter.OnCreateViewHolder(this, CurrentAdapter.GetItemViewType(position));
                CurrentAdapter.OnBindViewHolder(holder, position);
                AddView(holder.ItemView);
            }
        }

        public abstract class Adapter
        {
            public abstract int ItemCount { get; }

            public virtual int GetItemViewType(int position) { return 0; }

            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);

            public abstract void OnBindViewHolder(ViewHolder holder, int position);
        }

        public abstract class ViewHolder
        {
            protected ViewHolder(View itemView) { ItemView = itemView; }

            public View ItemView { get; }
        }

        public abstract class LayoutManager
        {
        }
    }
}

namespace Android.Support.V4.Content
{
    public static class ContextCompat
    {
        /// <summary>The colour's ARGB value from values/*.xml (#RRGGBB or #AARRGGBB).</summary>
        public static int GetColor(Context context, int id)
        {
            // Only #RRGGBB and #AARRGGBB are handled. Android also accepts #RGB and #ARGB colour
            // resources, which this stub parses as raw hex without expanding them, so "#abc" gives
            // 0x00000ABC.
            var hex = ResourceTable.Value("@color/" + ResourceTable.Name("Color", id)).TrimStart('#');
            return unchecked((int)uint.Parse(hex.Length == 6 ? "FF" + hex : hex, NumberStyles.HexNumber));
        }
    }
}

namespace Android.Support.Design.Widget
{
    /// <summary>A message at the bottom of its activity with one action, dismissed when its time is up or its action is tapped.</summary>
    public class Snackbar
    {
        public const int LengthIndefinite = -2;
        public const int LengthShort = -1;
        public const int LengthLong = 0;

        readonly Activity _activity;
        readonly View _view;
        int _generation;

        Snackbar(View view, ISpanned text, int duration)
        {
            _view = view;
            _activity = (Activity)view.Context;
            Text = text.ToString();
            Duration = duration;
        }

        public string Text { get; private set; }
        public int Duration { get; private set; }
        public string ActionText { get; private set; }
        Action<View> _action;

        public bool IsShown { get { return _activity.Snackbar == this; } }

        public static Snackbar Make(View view, ISpanned text, int duration)
        {
            if (view == null)
                throw new ArgumentException("No suitable parent found from the given view. Please provide a valid view.");
            return new Snackbar(view, text, duration);
        }

        public Snackbar SetAction(string text, Action<View> listener)
        {
            ActionText = text;
            _action = listener;
            return this;
        }

        public Snackbar SetActionTextColor(int color)
        {
            // The colour is ignored here, whereas the support library applies it to the action's
            // text.
            return this;
        }

        public Snackbar SetText(ISpanned message)
        {
            Text = message.ToString();
            return this;
        }

        public Snackbar SetDuration(int duration)
        {
            Duration = duration;
            if (IsShown)
                ScheduleDismiss();
            return this;
        }

        public void Show()
        {
            _activity.Snackbar = this;
            ScheduleDismiss();
        }

        public void Dismiss()
        {
            if (IsShown)
                _activity.Snackbar = null;
        }

        /// <summary>Taps the action: it runs and the snackbar goes.</summary>
        public void PerformAction()
        {
            Dismiss();
            _action?.Invoke(_view);
        }

        void ScheduleDismiss()
        {
            int generation = ++_generation;
            int ms = Duration == LengthIndefinite ? -1 : Duration == LengthShort ? 1500 : Duration == LengthLong ? 2750 : Duration;
            if (ms >= 0)
                Task.Delay(ms).ContinueWith(_ => AndroidSystem.RunOnMainThread(() => { if (generation == _generation) Dismiss(); }));
        }
    }
}
