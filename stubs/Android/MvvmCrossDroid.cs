// Stand-in for MvvmCross 5's Android parts: setup, presenter, activities, bindings, list views and recycler adapters.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Input;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using MvvmCross.Binding;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Binding.Droid.Views;
using MvvmCross.Core.ViewModels;
using MvvmCross.Droid.Support.V7.AppCompat;
using MvvmCross.Droid.Views;
using MvvmCross.Platform;
using MvvmCross.Platform.Core;
using MvvmCross.Platform.Droid.Platform;
using MvvmCross.Platform.Platform;
using MvvmCross.Platform.Plugins;

namespace MvvmCross.Platform.Droid.Platform
{
    public interface IMvxAndroidCurrentTopActivity
    {
        Activity Activity { get; }
    }

    class MvxAndroidCurrentTopActivity : IMvxAndroidCurrentTopActivity
    {
        public Activity Activity { get { return AndroidSystem.Top; } }
    }

    class MvxAndroidMainThreadDispatcher : IMvxMainThreadDispatcher
    {
        public bool RequestMainThreadAction(Action action)
        {
            AndroidSystem.RunOnMainThread(action);
            return true;
        }
    }
}

namespace MvvmCross.Droid.Platform
{
    /// <summary>Runs once a process: IoC, trace, the app's bootstrap actions, the app, the presenter.</summary>
    public abstract class MvxAndroidSetup
    {
        static bool _initialized;

        static MvxAndroidSetup()
        {
            AndroidSystem.ProcessStarting += () => _initialized = false;
        }

        protected MvxAndroidSetup(Context applicationContext)
        {
        }

        protected virtual IEnumerable<Assembly> AndroidViewAssemblies
        {
            get { return new[] { GetType().Assembly }; }
        }

        public static void EnsureInitialized(Assembly appAssembly)
        {
            if (_initialized)
                return;
            var setupType = appAssembly.GetTypes().First(t => typeof(MvxAndroidSetup).IsAssignableFrom(t) && !t.IsAbstract);
            ((MvxAndroidSetup)Activator.CreateInstance(setupType, Application.Context)).Initialize();
            _initialized = true;
        }

        public virtual void Initialize()
        {
            InitializeIoC();
            Mvx.RegisterSingleton<IMvxTrace>(CreateDebugTrace());
            foreach (var bootstrap in GetType().Assembly.GetTypes().Where(t => typeof(IMvxBootstrapAction).IsAssignableFrom(t) && !t.IsAbstract))
                ((IMvxBootstrapAction)Activator.CreateInstance(bootstrap)).Run();
            var app = CreateApp();
            Mvx.RegisterSingleton<IMvxApplication>(app);
            app.Initialize();
            var presenter = CreateViewPresenter();
            Mvx.RegisterSingleton<IMvxAndroidViewPresenter>(presenter);
            Mvx.RegisterSingleton<IMvxViewDispatcher>(new MvxAndroidViewDispatcher(presenter));
        }

        protected virtual void InitializeIoC()
        {
            MvxValueConverters.Registry.Clear();
            Mvx.RegisterSingleton<IMvxMainThreadDispatcher>(new MvxAndroidMainThreadDispatcher());
            Mvx.RegisterSingleton<IMvxAndroidCurrentTopActivity>(new MvxAndroidCurrentTopActivity());
        }

        protected virtual IMvxTrace CreateDebugTrace() { return null; }

        protected abstract IMvxApplication CreateApp();

        protected virtual IMvxAndroidViewPresenter CreateViewPresenter()
        {
            return new MvxAndroidViewPresenter(AndroidViewAssemblies);
        }

        class MvxAndroidViewDispatcher : IMvxViewDispatcher
        {
            readonly IMvxAndroidViewPresenter _presenter;

            public MvxAndroidViewDispatcher(IMvxAndroidViewPresenter presenter) { _presenter = presenter; }

            public bool ShowViewModel(MvxViewModelRequest request)
            {
                return Mvx.Resolve<IMvxMainThreadDispatcher>().RequestMainThreadAction(() => _presenter.Show(request));
            }
        }
    }
}

namespace MvvmCross.Droid.Views
{
    public interface IMvxAndroidViewPresenter
    {
        void Show(MvxViewModelRequest request);
    }

    /// <summary>Shows a request by starting the activity whose view model type is the request's.</summary>
    public class MvxAndroidViewPresenter : IMvxAndroidViewPresenter
    {
        readonly IEnumerable<Assembly> _androidViewAssemblies;

        public MvxAndroidViewPresenter(IEnumerable<Assembly> androidViewAssemblies)
        {
            _androidViewAssemblies = androidViewAssemblies;
        }

        protected Activity CurrentActivity
        {
            get { return Mvx.Resolve<IMvxAndroidCurrentTopActivity>().Activity; }
        }

        public virtual void Show(MvxViewModelRequest request)
        {
            // Only views deriving from MvxAppCompatActivity<T> are matched, and First throws when
            // none has the requested view model type; MvvmCross's view lookup also covers its
            // other view base classes.
            var viewType = _androidViewAssemblies.SelectMany(a => a.GetTypes()).First(t => !t.IsAbstract && ViewModelTypeOf(t) == request.ViewModelType);
            // The request travels on the intent object itself here; MvvmCross serializes it into
            // the intent's extras.
            ShowIntent(new Intent(CurrentActivity, viewType) { Extra = request });
        }

        protected virtual void ShowIntent(Intent intent)
        {
            CurrentActivity.StartActivity(intent);
        }

        static Type ViewModelTypeOf(Type viewType)
        {
            for (var type = viewType; type != null; type = type.BaseType)
            {
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(MvxAppCompatActivity<>))
                    return type.GetGenericArguments()[0];
            }
            return null;
        }
    }

    /// <summary>Shows its layout, then runs the app's setup and starts the app.</summary>
    public abstract class MvxSplashScreenActivity : Activity
    {
        readonly int _resourceId;

        protected MvxSplashScreenActivity(int resourceId)
        {
            _resourceId = resourceId;
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(_resourceId);
            // Setup runs on the main thread here, after the layout is shown; MvvmCross runs
            // splash-screen setup on a background thread.
            AndroidSystem.MainLooper.Post(() =>
            {
                MvvmCross.Droid.Platform.MvxAndroidSetup.EnsureInitialized(GetType().Assembly);
                Mvx.Resolve<IMvxAppStart>().Start();
            });
        }
    }
}

namespace MvvmCross.Droid.Support.V7.AppCompat
{
    /// <summary>Loads its view model from the request that started it and binds its layout to it.</summary>
    public abstract class MvxAppCompatActivity<TViewModel> : AppCompatActivity, IMvxBindingContextOwner where TViewModel : class, IMvxViewModel
    {
        public TViewModel ViewModel { get; set; }

        public IMvxBindingContext BindingContext { get; set; }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            ViewModel = (TViewModel)MvxViewModelLoader.Load((MvxViewModelRequest)Intent.Extra);
            BindingContext = new MvxAndroidBindingContext(this, new MvxLayoutInflaterHolder()) { DataContext = ViewModel };
        }

        public override void SetContentView(int layoutResID)
        {
            ContentView = ((IMvxAndroidBindingContext)BindingContext).BindingInflate(layoutResID, null, false);
        }
    }
}

namespace MvvmCross.Binding
{
    /// <summary>The value converters by name, as plugins register them.</summary>
    public static class MvxValueConverters
    {
        public static Dictionary<string, Func<object, object>> Registry { get; } = new Dictionary<string, Func<object, object>>();
    }

    /// <summary>One way from a data context's property to a target's property; a Click target runs the command.</summary>
    public class MvxBinding
    {
        readonly object _target;
        readonly string _targetProperty;
        readonly string _sourceProperty;
        readonly string _converter;
        object _dataContext;

        public MvxBinding(object target, string targetProperty, string sourceProperty, string converter = null)
        {
            _target = target;
            _targetProperty = targetProperty;
            _sourceProperty = sourceProperty;
            _converter = converter;
            if (targetProperty == "Click")
            {
                ((View)target).Click += (sender, e) =>
                {
                    var command = Read() as ICommand;
                    if (command != null && command.CanExecute(null))
                        command.Execute(null);
                };
            }
        }

        public void Attach(object dataContext)
        {
            if (_dataContext is INotifyPropertyChanged old)
                old.PropertyChanged -= OnSourceChanged;
            _dataContext = dataContext;
            if (_dataContext is INotifyPropertyChanged source)
                source.PropertyChanged += OnSourceChanged;
            Update();
        }

        void OnSourceChanged(object sender, PropertyChangedEventArgs e)
        {
            if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == _sourceProperty)
                Update();
        }

        object Read()
        {
            if (_dataContext == null)
                return null;
            var property = _dataContext.GetType().GetProperty(_sourceProperty);
            if (property == null)
                throw new InvalidOperationException($"No property {_sourceProperty} on {_dataContext.GetType().Name}");
            return property.GetValue(_dataContext);
        }

        /// <summary>
        /// Values only flow from source to target here, so typing in an EditText never reaches the
        /// view model; MvvmCross binds an EditText's Text two-way by default.
        /// </summary>
        void Update()
        {
            if (_targetProperty == "Click" || _dataContext == null)
                return;
            var value = Read();
            if (_converter != null)
                value = MvxValueConverters.Registry[_converter](value);
            var property = _target.GetType().GetProperty(_targetProperty);
            if (property == null)
                throw new InvalidOperationException($"No property {_targetProperty} on {_target.GetType().Name}");
            property.SetValue(_target, property.PropertyType == typeof(string) ? value?.ToString() : value);
        }
    }
}

namespace MvvmCross.Binding.BindingContext
{
    public interface IMvxBindingContext
    {
        object DataContext { get; set; }
        void Add(MvxBinding binding);
    }

    public interface IMvxBindingContextOwner
    {
        IMvxBindingContext BindingContext { get; set; }
    }

    public static class MvxBindingContextOwnerExtensions
    {
        public static MvxFluentBindingDescriptionSet<TOwningTarget, TSource> CreateBindingSet<TOwningTarget, TSource>(this TOwningTarget self) where TOwningTarget : class, IMvxBindingContextOwner
        {
            return new MvxFluentBindingDescriptionSet<TOwningTarget, TSource>(self);
        }
    }

    public class MvxFluentBindingDescriptionSet<TOwningTarget, TSource> where TOwningTarget : class, IMvxBindingContextOwner
    {
        readonly TOwningTarget _owner;
        readonly List<Func<MvxBinding>> _descriptions = new List<Func<MvxBinding>>();

        public MvxFluentBindingDescriptionSet(TOwningTarget owner) { _owner = owner; }

        public MvxFluentBindingDescription<TChildTarget, TSource> Bind<TChildTarget>(TChildTarget childTarget) where TChildTarget : class
        {
            var description = new MvxFluentBindingDescription<TChildTarget, TSource>(childTarget);
            _descriptions.Add(description.Create);
            return description;
        }

        public void Apply()
        {
            foreach (var description in _descriptions)
                _owner.BindingContext.Add(description());
        }
    }

    public class MvxFluentBindingDescription<TTarget, TSource> where TTarget : class
    {
        readonly TTarget _target;
        string _targetProperty;
        string _sourceProperty;

        public MvxFluentBindingDescription(TTarget target) { _target = target; }

        public MvxFluentBindingDescription<TTarget, TSource> For(string targetPropertyName)
        {
            _targetProperty = targetPropertyName;
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> For(Expression<Func<TTarget, object>> targetProperty)
        {
            return For(MemberName(targetProperty.Body));
        }

        public MvxFluentBindingDescription<TTarget, TSource> To(Expression<Func<TSource, object>> sourceProperty)
        {
            _sourceProperty = MemberName(sourceProperty.Body);
            return this;
        }

        internal MvxBinding Create() { return new MvxBinding(_target, _targetProperty, _sourceProperty); }

        static string MemberName(Expression body)
        {
            return ((MemberExpression)(body is UnaryExpression unary ? unary.Operand : body)).Member.Name;
        }
    }
}

namespace MvvmCross.Binding.Droid.BindingContext
{
    public interface IMvxLayoutInflaterHolder
    {
    }

    public class MvxLayoutInflaterHolder : IMvxLayoutInflaterHolder
    {
    }

    public interface IMvxAndroidBindingContext : IMvxBindingContext
    {
        IMvxLayoutInflaterHolder LayoutInflaterHolder { get; }
        View BindingInflate(int resourceId, ViewGroup viewGroup, bool attachToRoot);
    }

    /// <summary>Inflates layouts with their local:MvxBind and local:MvxItemTemplate, all bound to one data context.</summary>
    public class MvxAndroidBindingContext : IMvxAndroidBindingContext
    {
        /// <summary>
        /// Only "Target Source" and "Target Converter(Source)" are understood, for example "Text
        /// Name" or "Visibility Visibility(IsBusy)". MvvmCross's binding syntax also accepts
        /// property paths, Mode, FallbackValue and more, all of which throw FormatException here.
        /// </summary>
        static readonly Regex BindingPattern = new Regex(@"^\s*(\w+)\s+(?:(\w+)\((\w+)\)|(\w+))\s*$");
        readonly Context _context;
        readonly List<MvxBinding> _bindings = new List<MvxBinding>();
        object _dataContext;

        public MvxAndroidBindingContext(Context context, IMvxLayoutInflaterHolder layoutInflaterHolder)
        {
            _context = context;
            LayoutInflaterHolder = layoutInflaterHolder;
        }

        public IMvxLayoutInflaterHolder LayoutInflaterHolder { get; }

        public object DataContext
        {
            get { return _dataContext; }
            set
            {
                _dataContext = value;
                foreach (var binding in _bindings)
                    binding.Attach(value);
            }
        }

        public void Add(MvxBinding binding)
        {
            _bindings.Add(binding);
            if (_dataContext != null)
                binding.Attach(_dataContext);
        }

        public View BindingInflate(int resourceId, ViewGroup viewGroup, bool attachToRoot)
        {
            var view = LayoutInflater.Inflate(resourceId, _context, OnElement);
            if (attachToRoot)
                viewGroup.AddView(view);
            return view;
        }

        void OnElement(View view, XElement element)
        {
            var template = element.Attributes().FirstOrDefault(a => a.Name.LocalName == "MvxItemTemplate");
            if (template != null)
                ((MvxListView)view).ItemTemplateId = Android.App.ResourceTable.Id("Layout", template.Value.Replace("@layout/", ""));
            var bind = element.Attributes().FirstOrDefault(a => a.Name.LocalName == "MvxBind");
            if (bind == null)
                return;
            foreach (var description in bind.Value.Split(';').Where(d => d.Trim().Length > 0))
            {
                var match = BindingPattern.Match(description);
                if (!match.Success)
                    throw new FormatException("Binding not understood: " + description);
                if (match.Groups[4].Success)
                    Add(new MvxBinding(view, match.Groups[1].Value, match.Groups[4].Value));
                else
                    Add(new MvxBinding(view, match.Groups[1].Value, match.Groups[3].Value, match.Groups[2].Value));
            }
        }
    }
}

namespace MvvmCross.Binding.Droid.Views
{
    /// <summary>One view a item, inflated from the item template and bound to the item; a tap runs ItemClick with it.</summary>
    public class MvxListView : ViewGroup
    {
        IEnumerable _itemsSource;

        public MvxListView(Context context) : base(context) { }

        public int ItemTemplateId { get; set; }

        public ICommand ItemClick { get; set; }

        public IEnumerable ItemsSource
        {
            get { return _itemsSource; }
            set
            {
                _itemsSource = value;
                RemoveAllViews();
                // Every set rebuilds all item views, and changes inside the collection are not
                // watched; MvvmCross's list adapter follows INotifyCollectionChanged.
                foreach (var item in _itemsSource ?? new object[0])
                {
                    var context = new MvxAndroidBindingContext(Context, null);
                    var itemView = context.BindingInflate(ItemTemplateId, this, false);
                    context.DataContext = item;
                    itemView.Click += (sender, e) =>
                    {
                        if (ItemClick != null && ItemClick.CanExecute(item))
                            ItemClick.Execute(item);
                    };
                    AddView(itemView);
                }
            }
        }
    }
}

namespace MvvmCross.Droid.Support.V7.RecyclerView
{
    public interface IMvxRecyclerViewHolder
    {
        object DataContext { get; set; }
    }

    public abstract class MvxRecyclerAdapter : Android.Support.V7.Widget.RecyclerView.Adapter
    {
        protected MvxRecyclerAdapter(IMvxAndroidBindingContext bindingContext)
        {
            BindingContext = bindingContext;
        }

        public IMvxAndroidBindingContext BindingContext { get; }

        public ICommand ItemClick { get; set; }

        public ICommand ItemLongClick { get; set; }
    }

    /// <summary>Binds its item view to its data context; a tap runs Click with it.</summary>
    public class MvxRecyclerViewHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder, IMvxRecyclerViewHolder
    {
        readonly IMvxAndroidBindingContext _bindingContext;

        public MvxRecyclerViewHolder(View itemView, IMvxAndroidBindingContext context) : base(itemView)
        {
            _bindingContext = context;
            itemView.Click += (sender, e) =>
            {
                if (Click != null && Click.CanExecute(DataContext))
                    Click.Execute(DataContext);
            };
        }

        public ICommand Click { get; set; }

        /// <summary>
        /// LongClick never runs here, because no long-click handler is attached; MvvmCross's view
        /// holder runs it on a long press.
        /// </summary>
        public ICommand LongClick { get; set; }

        public object DataContext
        {
            get { return _bindingContext.DataContext; }
            set { _bindingContext.DataContext = value; }
        }
    }
}
