// Stand-in for what Android itself does for the app: its process, main looper, activity stack, keyboard, network and resources.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;
using Android.Content;
using Android.Views;

namespace Android.OS
{
    /// <summary>The main thread: one queue of actions, with a SynchronizationContext that posts to it.</summary>
    public class Looper
    {
        readonly BlockingCollection<Action> _queue = new BlockingCollection<Action>();
        readonly Thread _thread;
        int _running;

        public Looper(Action<Exception> onCrash)
        {
            _thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new LooperSynchronizationContext(this));
                foreach (var action in _queue.GetConsumingEnumerable())
                {
                    // An exception from a posted action is stored as the crash, and the loop goes
                    // on with the next action; on Android an uncaught exception on the main thread
                    // ends the process.
                    try { action(); }
                    catch (Exception ex) { onCrash(ex); }
                    finally { Interlocked.Decrement(ref _running); }
                }
            }) { IsBackground = true, Name = "main" };
            _thread.Start();
        }

        public bool IsCurrentThread { get { return Thread.CurrentThread == _thread; } }

        public bool IsIdle { get { return Volatile.Read(ref _running) == 0; } }

        public void Post(Action action)
        {
            Interlocked.Increment(ref _running);
            try { _queue.Add(action); }
            catch (InvalidOperationException) { Interlocked.Decrement(ref _running); }
        }

        public void Quit()
        {
            try { _queue.CompleteAdding(); } catch (ObjectDisposedException) { }
        }

        class LooperSynchronizationContext : SynchronizationContext
        {
            readonly Looper _looper;

            public LooperSynchronizationContext(Looper looper) { _looper = looper; }

            public override void Post(SendOrPostCallback d, object state) { _looper.Post(() => d(state)); }

            public override void Send(SendOrPostCallback d, object state)
            {
                if (_looper.IsCurrentThread) d(state);
                else { using (var done = new ManualResetEventSlim()) { _looper.Post(() => { try { d(state); } finally { done.Set(); } }); done.Wait(); } }
            }

            public override SynchronizationContext CreateCopy() { return this; }
        }
    }
}

namespace Android.App
{
    /// <summary>The device's side of the app: one process at a time, its activity stack and the phone's state.</summary>
    public static class AndroidSystem
    {
        static int _pendingWork;
        static bool _networkConnected = true;

        public static Assembly AppAssembly { get; private set; }
        public static string DataDir { get; private set; }
        public static Android.OS.Looper MainLooper { get; private set; }
        public static List<Activity> Stack { get; } = new List<Activity>();
        public static Activity Top { get { return Stack.LastOrDefault(); } }
        public static bool InBackground { get; private set; }
        public static bool KeyboardShown { get; set; }
        /// <summary>The action of another app's activity that the app opened over itself, until back closes it.</summary>
        public static string OpenedElsewhere { get; private set; }
        public static string LastTransition { get; set; }
        public static Exception Crash { get; private set; }
        public static event Action ProcessStarting;
        public static event Action NetworkChanged;

        public static bool NetworkConnected
        {
            get { return _networkConnected; }
            set { _networkConnected = value; NetworkChanged?.Invoke(); }
        }

        /// <summary>Idle: nothing queued on the main thread and no network call running.</summary>
        public static bool IsIdle { get { return MainLooper.IsIdle && Volatile.Read(ref _pendingWork) == 0; } }

        public static void BeginWork() { Interlocked.Increment(ref _pendingWork); }

        public static void EndWork() { Interlocked.Decrement(ref _pendingWork); }

        /// <summary>Starts a new process of the app: nothing of the last one is kept but its data folder.</summary>
        public static void StartProcess(Assembly appAssembly, string dataDir)
        {
            MainLooper?.Quit();
            AppAssembly = appAssembly;
            DataDir = dataDir;
            Directory.CreateDirectory(dataDir);
            Stack.Clear();
            OpenedElsewhere = null;
            InBackground = false;
            KeyboardShown = false;
            LastTransition = null;
            Crash = null;
            NetworkChanged = null;
            _pendingWork = 0;
            ProcessStarting?.Invoke();
            MainLooper = new Android.OS.Looper(ex => Crash = ex);
        }

        public static void RunOnMainThread(Action action)
        {
            if (MainLooper.IsCurrentThread) action();
            else MainLooper.Post(action);
        }

        /// <summary>The launcher icon: brings the app back from the background, or starts its launcher activity.</summary>
        public static void Launch()
        {
            if (Stack.Count > 0)
            {
                if (InBackground)
                {
                    InBackground = false;
                    Top.PerformStart();
                }
                return;
            }
            var launcher = AppAssembly.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            MainLooper.Post(() => Create(new Intent(Application.Context, launcher)));
        }

        internal static void StartActivity(Intent intent)
        {
            if (intent.ActivityType == null)
            {
                // An intent that names no activity opens nothing here: its action is only recorded
                // and the top activity is stopped. Android starts the matching activity, or throws
                // ActivityNotFoundException when none is found.
                OpenedElsewhere = intent.Action;
                Top?.PerformStop();
            }
            else
                MainLooper.Post(() => Create(intent));
        }

        static void Create(Intent intent)
        {
            var attribute = intent.ActivityType.GetCustomAttribute<ActivityAttribute>();
            if (attribute?.Theme != null && !ResourceTable.Styles.Contains(attribute.Theme.Replace("@style/", "")))
                throw new InvalidOperationException("Theme not found: " + attribute.Theme);
            var previous = Top;
            var activity = (Activity)Activator.CreateInstance(intent.ActivityType);
            activity.Intent = intent;
            Stack.Add(activity);
            KeyboardShown = attribute?.WindowSoftInputMode == SoftInput.StateVisible;
            activity.PerformCreate();
            activity.PerformStart();
            if (previous != null)
            {
                previous.PerformStop();
                if (previous.GetType().GetCustomAttribute<ActivityAttribute>()?.NoHistory == true)
                    Stack.Remove(previous);
            }
        }

        internal static void Finish(Activity activity)
        {
            bool wasTop = activity == Top;
            if (!Stack.Remove(activity))
                return;
            if (wasTop)
            {
                KeyboardShown = false;
                activity.PerformStop();
                if (Top != null && !InBackground)
                    Top.PerformStart();
            }
        }

        /// <summary>Hardware back on another app's activity: it closes and the app's top activity starts again.</summary>
        public static void CloseOpenedElsewhere()
        {
            OpenedElsewhere = null;
            if (Top != null && !InBackground)
                Top.PerformStart();
        }

        internal static void MoveTaskToBack()
        {
            InBackground = true;
            Top?.PerformStop();
        }
    }

    /// <summary>The app's resources: the ids of its Resource class and the files under Resources/ packed into its assembly.</summary>
    public static class ResourceTable
    {
        public static Type AppResourceClass
        {
            get { return AndroidSystem.AppAssembly.GetTypes().First(t => t.Name == "Resource" && t.GetNestedType("Layout") != null); }
        }

        /// <summary>The name of an id of the given kind (Id, Layout, Drawable, String, Color, Animation), the app's or Android's own.</summary>
        public static string Name(string kind, int id)
        {
            foreach (var owner in new[] { AppResourceClass, typeof(Android.Resource) })
            {
                var field = owner.GetNestedType(kind)?.GetFields().FirstOrDefault(f => f.IsLiteral && (int)f.GetRawConstantValue() == id);
                if (field != null)
                    return owner == typeof(Android.Resource) ? Regex.Replace(field.Name, "(?<=[a-z])([A-Z])", "_$1").ToLowerInvariant() : field.Name.TrimStart('@');
            }
            throw new ArgumentException($"No {kind} resource 0x{id:x8}");
        }

        public static int Id(string kind, string name)
        {
            var field = AppResourceClass.GetNestedType(kind).GetField(name) ?? AppResourceClass.GetNestedType(kind).GetField("@" + name);
            if (field == null)
                throw new ArgumentException($"No {kind} resource {name}");
            return (int)field.GetValue(null);
        }

        public static bool Exists(string path)
        {
            return AndroidSystem.AppAssembly.GetManifestResourceInfo("Resources/" + path) != null;
        }

        public static XDocument Load(string path)
        {
            using (var stream = AndroidSystem.AppAssembly.GetManifestResourceStream("Resources/" + path))
            {
                if (stream == null)
                    throw new FileNotFoundException("Resource file not found: Resources/" + path);
                return XDocument.Load(stream);
            }
        }

        static IEnumerable<XElement> Values
        {
            get
            {
                return AndroidSystem.AppAssembly.GetManifestResourceNames().Where(n => n.StartsWith("Resources/values/"))
                    .SelectMany(n => Load(n.Substring("Resources/".Length)).Root.Elements());
            }
        }

        public static IEnumerable<string> Styles
        {
            get { return Values.Where(e => e.Name == "style").Select(e => (string)e.Attribute("name")); }
        }

        /// <summary>A value from values/*.xml: "@string/name" or "@color/name"; other text is returned as it is.</summary>
        public static string Value(string reference)
        {
            // Only string and color references are resolved here, so a reference such as
            // "@dimen/x" comes back unchanged as text; Android also resolves dimen, bool and other
            // value kinds.
            var match = Regex.Match(reference ?? "", "^@(string|color)/(.+)$");
            if (!match.Success)
                return reference;
            var element = Values.FirstOrDefault(e => e.Name == match.Groups[1].Value && (string)e.Attribute("name") == match.Groups[2].Value);
            if (element == null)
                throw new ArgumentException("Resource value not found: " + reference);
            return element.Value;
        }

        public static string Drawable(int id)
        {
            var name = Name("Drawable", id);
            // Only drawables defined as XML files are found here; Android also loads bitmap
            // drawables such as PNG files.
            if (!Exists($"drawable/{name}.xml"))
                throw new FileNotFoundException("Drawable not found: " + name);
            return name;
        }
    }
}
