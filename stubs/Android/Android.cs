// Stand-in for the Android classes the app calls: context, activities, intents, views, widgets, text, animations and metrics.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Views.InputMethods;

namespace Android
{
    /// <summary>Android's own resource ids.</summary>
    public class Resource
    {
        public class Id
        {
            public const int Home = 16908332;
        }

        public class Animation
        {
            public const int FadeIn = 17432576;
            public const int FadeOut = 17432577;
        }
    }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        /// <summary>The app's ids are final here; there are no library ids to renumber.</summary>
        public static void UpdateIdValues()
        {
        }
    }
}

namespace Android.OS
{
    public class Bundle
    {
    }

    public enum BuildVersionCodes
    {
        N = 24,
        O = 26
    }

    public static class Build
    {
        public static class VERSION
        {
            /// <summary>
            /// The level is fixed at O (26) in this stub; on Android it is the API level of the
            /// device the app runs on.
            /// </summary>
            public static BuildVersionCodes SdkInt { get { return BuildVersionCodes.O; } }
        }
    }

    public interface IBinder
    {
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation
    {
        Unspecified = -1,
        Portrait = 1
    }
}

namespace Android.Content
{
    public class Context
    {
        public const string InputMethodService = "input_method";

        public virtual object GetSystemService(string name)
        {
            // Only the input method service exists in this stub, and any other name gives null;
            // Android returns the matching system service.
            return name == InputMethodService ? new InputMethodManager() : null;
        }
    }

    public class ComponentName
    {
        public ComponentName(Type type) { ShortClassName = type.FullName; }

        public string ShortClassName { get; }
    }

    public class Intent
    {
        public Intent(string action) { Action = action; }

        /// <summary>
        /// packageContext is ignored here; Android takes the package of the target component from
        /// it.
        /// </summary>
        public Intent(Context packageContext, Type type)
        {
            ActivityType = type;
            Component = new ComponentName(type);
        }

        public string Action { get; }
        public Type ActivityType { get; }
        public ComponentName Component { get; }
        /// <summary>What the sender hands on to the activity it starts.</summary>
        public object Extra { get; set; }
    }
}

namespace Android.Provider
{
    public static class Settings
    {
        public const string ActionSettings = "android.settings.SETTINGS";
    }
}

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ActivityAttribute : Attribute
    {
        public bool MainLauncher { get; set; }
        public bool NoHistory { get; set; }
        public string Theme { get; set; }
        public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
        public SoftInput WindowSoftInputMode { get; set; }
    }

    public static class Application
    {
        public static Context Context { get; } = new Context();
    }

    /// <summary>A dialog shown over its activity until dismissed; its buttons, by text, dismiss it and run their action.</summary>
    public class Dialog
    {
        readonly Activity _owner;

        public Dialog(Activity owner, string title, string message, bool spinner)
        {
            _owner = owner;
            Title = title;
            Message = message;
            Spinner = spinner;
        }

        public string Title { get; }
        public string Message { get; }
        public bool Spinner { get; }
        public Dictionary<string, Action> Buttons { get; } = new Dictionary<string, Action>();

        public void Show() { AndroidSystem.RunOnMainThread(() => { if (!_owner.Dialogs.Contains(this)) _owner.Dialogs.Add(this); }); }

        public void Dismiss() { AndroidSystem.RunOnMainThread(() => _owner.Dialogs.Remove(this)); }
    }

    public class Activity : Context
    {
        public Intent Intent { get; internal set; }
        public View ContentView { get; protected set; }
        public List<Dialog> Dialogs { get; } = new List<Dialog>();
        public Android.Support.Design.Widget.Snackbar Snackbar { get; internal set; }
        public Android.Content.Res.Resources Resources { get; } = new Android.Content.Res.Resources();
        public IWindowManager WindowManager { get; } = new WindowManager();

        /// <summary>
        /// The saved state is always null here, so every activity starts fresh; Android passes the
        /// saved Bundle when it recreates an activity.
        /// </summary>
        internal void PerformCreate() { OnCreate(null); }

        internal void PerformStart() { OnStart(); }

        internal void PerformStop() { OnStop(); }

        protected virtual void OnCreate(Bundle savedInstanceState) { }

        protected virtual void OnStart() { }

        protected virtual void OnStop() { }

        public virtual void SetContentView(int layoutResID)
        {
            ContentView = LayoutInflater.Inflate(layoutResID, this, null);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return ContentView?.FindViewById<T>(id);
        }

        public void StartActivity(Intent intent) { AndroidSystem.StartActivity(intent); }

        public virtual void OnBackPressed() { Finish(); }

        public void Finish() { AndroidSystem.Finish(this); }

        /// <summary>
        /// nonRoot is ignored and true is always returned here; on Android, with nonRoot false, the
        /// call does nothing and returns false unless this activity is the root of its task.
        /// </summary>
        public bool MoveTaskToBack(bool nonRoot)
        {
            AndroidSystem.MoveTaskToBack();
            return true;
        }

        public virtual bool OnOptionsItemSelected(IMenuItem item) { return false; }

        public void OverridePendingTransition(int enterAnim, int exitAnim)
        {
            AndroidSystem.LastTransition = Anim(enterAnim) + ", " + Anim(exitAnim);
        }

        static string Anim(int id)
        {
            var name = ResourceTable.Name("Animation", id);
            if (id >> 24 == 0x7f && !ResourceTable.Exists($"anim/{name}.xml"))
                throw new System.IO.FileNotFoundException("Animation not found: " + name);
            return name;
        }
    }
}

namespace Android.Content.Res
{
    public class Resources
    {
        /// <summary>
        /// This stub gives the fixed metrics of one phone, not those of the actual screen as
        /// Android does.
        /// </summary>
        public DisplayMetrics DisplayMetrics { get { return DisplayMetrics.Device(); } }
    }
}

namespace Android.Util
{
    public class DisplayMetrics
    {
        public int WidthPixels { get; set; }
        public int HeightPixels { get; set; }
        public float Density { get; set; }

        /// <summary>The one phone this device is: 1080 × 1920 pixels at 420 dpi.</summary>
        internal static DisplayMetrics Device()
        {
            return new DisplayMetrics { WidthPixels = 1080, HeightPixels = 1920, Density = 2.625f };
        }
    }

    public enum ComplexUnitType
    {
        Px = 0,
        Dip = 1
    }

    public static class TypedValue
    {
        public static float ApplyDimension(ComplexUnitType unit, float value, DisplayMetrics metrics)
        {
            return unit == ComplexUnitType.Dip ? value * metrics.Density : value;
        }
    }
}

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8
    }

    public enum SoftInput
    {
        StateUnspecified = 0,
        StateVisible = 4
    }

    public interface IMenuItem
    {
        int ItemId { get; }
    }

    public class MenuItem : IMenuItem
    {
        public MenuItem(int itemId) { ItemId = itemId; }

        public int ItemId { get; }
    }

    public interface IWindowManager
    {
        Display DefaultDisplay { get; }
    }

    class WindowManager : IWindowManager
    {
        public Display DefaultDisplay { get; } = new Display();
    }

    public class Display
    {
        public void GetMetrics(DisplayMetrics outMetrics)
        {
            var device = DisplayMetrics.Device();
            outMetrics.WidthPixels = device.WidthPixels;
            outMetrics.HeightPixels = device.HeightPixels;
            outMetrics.Density = device.Density;
        }
    }

    public class View
    {
        public View(Context context) { Context = context; }

        public Context Context { get; }
        public int Id { get; set; }
        public ViewStates Visibility { get; set; }
        public ViewGroup Parent { get; internal set; }
        public bool Selected { get; set; }
        public Animation Animation { get; private set; }
        /// <summary>
        /// Always null in this stub; Android gives a token once the view is attached to a window.
        /// </summary>
        public IBinder WindowToken { get { return null; } }
        public int[] Padding { get; private set; } = new int[4];

        public event EventHandler Click;

        /// <summary>A view with no click listener passes the tap on to its parent, as touch dispatch does.</summary>
        public bool PerformClick()
        {
            // Android's performClick calls only this view's own listener and returns false when
            // there is none; it does not hand the click on to the parent.
            if (Click != null)
            {
                Click(this, EventArgs.Empty);
                return true;
            }
            return Parent != null && Parent.PerformClick();
        }

        public bool IsShown
        {
            get { return Visibility == ViewStates.Visible && (Parent == null || Parent.IsShown); }
        }

        public virtual IEnumerable<View> Descendants() { yield return this; }

        public T FindViewById<T>(int id) where T : View
        {
            return Descendants().FirstOrDefault(v => v.Id == id) as T;
        }

        public void StartAnimation(Animation animation) { Animation = animation; }

        public void ClearAnimation() { Animation = null; }

        public void SetPadding(int left, int top, int right, int bottom) { Padding = new[] { left, top, right, bottom }; }

        /// <summary>Focus decides only where typed text goes; the device's `type` names its field itself.</summary>
        public bool RequestFocus() { return true; }

        public bool RequestFocusFromTouch() { return RequestFocus(); }
    }

    public class ViewGroup : View
    {
        public ViewGroup(Context context) : base(context) { }

        public List<View> Children { get; } = new List<View>();

        public void AddView(View child)
        {
            // No check is made here for a child that already has a parent; Android throws
            // IllegalStateException in that case.
            child.Parent = this;
            Children.Add(child);
        }

        /// <summary>
        /// Removed children keep their Parent in this stub; Android clears the parent of each view
        /// it removes.
        /// </summary>
        public void RemoveAllViews() { Children.Clear(); }

        public override IEnumerable<View> Descendants()
        {
            return new View[] { this }.Concat(Children.SelectMany(c => c.Descendants()));
        }
    }
}

namespace Android.Views.Animations
{
    public enum Dimension
    {
        Absolute = 0,
        RelativeToSelf = 1,
        RelativeToParent = 2
    }

    public interface IInterpolator
    {
    }

    public class AccelerateDecelerateInterpolator : IInterpolator
    {
    }

    public class Animation
    {
        public const int Infinite = -1;

        public long Duration { get; set; }
        public IInterpolator Interpolator { get; set; }
        public int RepeatCount { get; set; }
    }

    public class RotateAnimation : Animation
    {
        /// <summary>
        /// All arguments are dropped here, so the animation holds no angles or pivot.
        /// </summary>
        public RotateAnimation(float fromDegrees, float toDegrees, Dimension pivotXType, float pivotXValue, Dimension pivotYType, float pivotYValue)
        {
        }
    }
}

namespace Android.Views.InputMethods
{
    public enum ShowFlags
    {
        Implicit = 1,
        Forced = 2
    }

    public enum HideSoftInputFlags
    {
        None = 0
    }

    public class InputMethodManager
    {
        public bool ShowSoftInput(View view, ShowFlags flags)
        {
            AndroidSystem.KeyboardShown = true;
            return true;
        }

        public bool HideSoftInputFromWindow(IBinder windowToken, HideSoftInputFlags flags)
        {
            bool wasShown = AndroidSystem.KeyboardShown;
            AndroidSystem.KeyboardShown = false;
            return wasShown;
        }
    }
}

namespace Android.Text
{
    public interface ISpanned
    {
    }

    public enum FromHtmlOptions
    {
        ModeLegacy = 0
    }

    /// <summary>Text with its HTML markup taken out and its entities decoded.</summary>
    class Spanned : ISpanned
    {
        readonly string _text;

        /// <summary>
        /// Only the tags are removed here, so a &lt;br&gt; or &lt;p&gt; leaves no line break;
        /// Android's fromHtml turns them into newlines and keeps styling as spans.
        /// </summary>
        public Spanned(string html) { _text = WebUtility.HtmlDecode(Regex.Replace(html ?? "", "<[^>]*>", "")); }

        public override string ToString() { return _text; }
    }

    public static class Html
    {
        public static ISpanned FromHtml(string source) { return new Spanned(source); }

        public static ISpanned FromHtml(string source, FromHtmlOptions flags) { return new Spanned(source); }
    }

    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(string text, int start, int beforeCount, int afterCount)
        {
            Text = text;
            Start = start;
            BeforeCount = beforeCount;
            AfterCount = afterCount;
        }

        public string Text { get; }
        public int Start { get; }
        public int BeforeCount { get; }
        public int AfterCount { get; }
    }
}

namespace Android.Widget
{
    public class TextView : View
    {
        public TextView(Context context) : base(context) { }

        public virtual string Text { get; set; } = string.Empty;
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context) { }
    }

    public class EditText : TextView
    {
        string _text = string.Empty;

        public EditText(Context context) : base(context) { }

        public event EventHandler<TextChangedEventArgs> TextChanged;

        /// <summary>As setText does: one TextChanged from the start, old length replaced by the new.</summary>
        public override string Text
        {
            get { return _text; }
            set
            {
                var before = _text.Length;
                _text = value ?? string.Empty;
                TextChanged?.Invoke(this, new TextChangedEventArgs(_text, 0, before, _text.Length));
            }
        }

        /// <summary>As append and the keyboard's keys do: one TextChanged at the end, nothing replaced.</summary>
        public void Append(string text)
        {
            var start = _text.Length;
            _text += text;
            TextChanged?.Invoke(this, new TextChangedEventArgs(_text, start, 0, text.Length));
        }
    }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context) { }

        public string Drawable { get; set; }

        public void SetImageResource(int resId) { Drawable = ResourceTable.Drawable(resId); }
    }

    public class ProgressBar : View
    {
        public ProgressBar(Context context) : base(context) { }
    }
}
