// Stand-in for the phone: starts the app as the launcher icon does, runs typed commands on its main thread and prints its screen.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using Android.App;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.Droid.Views;
using MvvmCross.Platform;

namespace ValteVo.SOLMEMEX.Device
{
    public class Device
    {
        readonly string _dataDir;
        readonly int _busyBeforeTheApp;

        public Device(string dataDir)
        {
            _dataDir = dataDir;
            _busyBeforeTheApp = BusyWorkers();
            AndroidSystem.NetworkConnected = true;
        }

        /// <summary>Starts a new process of the app and taps its launcher icon.</summary>
        public string Launch()
        {
            Mvx.Reset();
            AndroidSystem.StartProcess(typeof(ValteVo.SOLMEMEX.Android.Setup).Assembly, _dataDir);
            return Command("launch");
        }

        /// <summary>Runs one typed command on the main thread, waits until the app is idle and returns the screen.</summary>
        public string Command(string line)
        {
            var words = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
                return Screen();
            if (words[0] == "restart")
                return Launch();
            string error = OnMainThread(() => Run(words));
            WaitIdle();
            return (error != null ? "! " + error + "\n" : "") + Screen();
        }

        static string Run(string[] words)
        {
            var top = AndroidSystem.OpenedElsewhere == null ? AndroidSystem.Top : null;
            string rest = string.Join(" ", words.Skip(1));
            switch (words[0])
            {
                case "tap":
                    return Tap(top, rest);
                case "type":
                case "key":
                    var input = Shown(top).OfType<EditText>().FirstOrDefault(v => IdName(v) == words.ElementAtOrDefault(1));
                    if (input == null)
                        return "no text field " + words.ElementAtOrDefault(1);
                    if (words[0] == "type")
                        input.Text = words.ElementAtOrDefault(2) ?? string.Empty;
                    else
                        foreach (var key in words.ElementAtOrDefault(2) ?? string.Empty)
                            input.Append(key.ToString());
                    return null;
                case "back":
                    if (AndroidSystem.OpenedElsewhere != null)
                        AndroidSystem.CloseOpenedElsewhere();
                    top?.OnBackPressed();
                    return null;
                case "up":
                    if ((top as AppCompatActivity)?.SupportActionBar?.DisplayHomeAsUp != true)
                        return "no up icon";
                    top.OnOptionsItemSelected(new MenuItem(global::Android.Resource.Id.Home));
                    return null;
                case "network":
                    AndroidSystem.NetworkConnected = rest == "on";
                    return null;
                case "launch":
                    AndroidSystem.Launch();
                    return null;
                default:
                    return "unknown command " + words[0];
            }
        }

        /// <summary>A dialog button, the snackbar's action, a view by id name or shown text, or LIST N (the Nth item of a list).</summary>
        static string Tap(Activity top, string name)
        {
            if (top == null)
                return "the app is not on screen";
            var dialog = top.Dialogs.LastOrDefault();
            if (dialog != null)
            {
                Action button;
                if (!dialog.Buttons.TryGetValue(name, out button))
                    return "a dialog is in the way";
                dialog.Dismiss();
                button();
                return null;
            }
            if (top.Snackbar != null && top.Snackbar.ActionText == name)
            {
                top.Snackbar.PerformAction();
                return null;
            }
            var parts = name.Split(' ');
            int position;
            if (parts.Length == 2 && int.TryParse(parts[1], out position))
            {
                var list = Shown(top).OfType<ViewGroup>().FirstOrDefault(v => IdName(v) == parts[0] && IsList(v));
                if (list != null && position >= 1 && position <= list.Children.Count)
                    return list.Children[position - 1].PerformClick() ? null : "nothing happens";
            }
            var view = Shown(top).FirstOrDefault(v => IdName(v) == name) ?? Shown(top).OfType<TextView>().FirstOrDefault(v => v.Text == name);
            if (view == null)
                return "nothing to tap: " + name;
            return view.PerformClick() ? null : "nothing happens";
        }

        static bool IsList(View view)
        {
            return view is MvxListView || view is RecyclerView;
        }

        static IEnumerable<View> Shown(Activity activity)
        {
            return activity?.ContentView?.Descendants().Where(v => v.IsShown) ?? Enumerable.Empty<View>();
        }

        static string IdName(View view)
        {
            return view.Id == 0 ? null : ResourceTable.Name("Id", view.Id);
        }

        static T OnMainThread<T>(Func<T> function)
        {
            T result = default(T);
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                AndroidSystem.MainLooper.Post(() =>
                {
                    try { result = function(); }
                    catch (Exception ex) { error = ex; }
                    finally { done.Set(); }
                });
                if (!done.Wait(TimeSpan.FromSeconds(20)))
                    throw new TimeoutException("The main thread does not answer");
            }
            if (error != null)
                throw new InvalidOperationException("The app failed: " + error.Message, error);
            return result;
        }

        /// <summary>Waits until the main thread and the network have been quiet for a while.</summary>
        public void WaitIdle()
        {
            var deadline = DateTime.UtcNow.AddSeconds(20);
            for (int quiet = 0; quiet < 10 && DateTime.UtcNow < deadline; Thread.Sleep(20))
                quiet = AndroidSystem.IsIdle && !BackgroundWork() ? quiet + 1 : 0;
        }

        /// <summary>Work queued on the thread pool, or more of its threads busy than before the app started.</summary>
        bool BackgroundWork()
        {
            return ThreadPool.PendingWorkItemCount > 0 || BusyWorkers() > _busyBeforeTheApp;
        }

        static int BusyWorkers()
        {
            int maxWorkers, maxIo, freeWorkers, freeIo;
            ThreadPool.GetMaxThreads(out maxWorkers, out maxIo);
            ThreadPool.GetAvailableThreads(out freeWorkers, out freeIo);
            return maxWorkers - freeWorkers;
        }

        /// <summary>Waits until the condition holds on the main thread, or the time is up.</summary>
        public bool WaitUntil(Func<bool> condition, int timeoutMs = 20000)
        {
            var deadline = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            while (DateTime.UtcNow < deadline)
            {
                if (OnMainThread(condition))
                    return true;
                Thread.Sleep(20);
            }
            return false;
        }

        public string Screen()
        {
            return OnMainThread(Render);
        }

        static string Render()
        {
            var screen = new StringBuilder();
            var top = AndroidSystem.Top;
            if (AndroidSystem.OpenedElsewhere != null)
                screen.AppendLine("== " + AndroidSystem.OpenedElsewhere + " (opened by the app; back returns to it) ==");
            else if (top == null || AndroidSystem.InBackground)
                screen.AppendLine("== home screen (app " + (top == null ? "not running" : "in the background") + ") ==");
            else
            {
                screen.AppendLine("== " + top.GetType().Name + " ==");
                var actionBar = (top as AppCompatActivity)?.SupportActionBar;
                if (actionBar != null && actionBar.DisplayHomeAsUp)
                    screen.AppendLine("up icon: " + (actionBar.HomeAsUpIndicator ?? "back arrow"));
                RenderViews(top.ContentView, screen);
                if (top.Snackbar != null)
                    screen.AppendLine($"snackbar: {top.Snackbar.Text} [{top.Snackbar.ActionText}]");
                foreach (var dialog in top.Dialogs)
                    screen.AppendLine((dialog.Spinner ? "progress: " : "alert: ") + string.Join(" ", new[] { dialog.Title, dialog.Message }.Where(t => t != null)) + string.Concat(dialog.Buttons.Keys.Select(b => " [" + b + "]")));
                screen.AppendLine("keyboard: " + (AndroidSystem.KeyboardShown ? "shown" : "hidden"));
            }
            if (AndroidSystem.LastTransition != null)
                screen.AppendLine("transition: " + AndroidSystem.LastTransition);
            if (AndroidSystem.Crash != null)
                screen.AppendLine("crash: " + AndroidSystem.Crash);
            return screen.ToString();
        }

        static void RenderViews(View view, StringBuilder screen)
        {
            if (view == null || !view.IsShown)
                return;
            var id = IdName(view);
            var spins = view.Animation != null || view is ProgressBar ? " (spinning)" : "";
            if (IsList(view))
            {
                var columns = ((view as RecyclerView)?.CurrentLayoutManager as GridLayoutManager)?.SpanCount;
                screen.AppendLine($"  {id}:" + (columns != null ? $" ({columns} columns)" : "") + (((ViewGroup)view).Children.Count == 0 ? " (empty)" : ""));
                int n = 1;
                foreach (var item in ((ViewGroup)view).Children)
                    screen.AppendLine($"    {n++}. " + string.Join(" | ", item.Descendants().Where(v => v.IsShown).Select(Describe).Where(d => d != null)));
                return;
            }
            var description = Describe(view);
            if (description != null && (id != null || description.Length > 0))
                screen.AppendLine("  " + (id != null ? id + ": " : "") + description + spins);
            else if (spins.Length > 0)
                screen.AppendLine("  " + id + spins);
            foreach (var child in (view as ViewGroup)?.Children ?? new List<View>())
                RenderViews(child, screen);
        }

        static string Describe(View view)
        {
            if (view is EditText input)
                return "[" + input.Text + "]";
            if (view is TextView text)
                return text.Text.Length > 0 || view.Id != 0 ? "\"" + text.Text + "\"" : null;
            if (view is ImageView image)
                return "<" + image.Drawable + ">";
            return null;
        }
    }
}
