// Stand-in for MvvmCross 5's view models, navigation requests, application and commands (MvvmCross.Core.ViewModels).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using MvvmCross.Platform;
using MvvmCross.Platform.Core;

namespace MvvmCross.Platform.Core
{
    public interface IMvxMainThreadDispatcher
    {
        /// <summary>Runs the action on the main thread: at once when already there, else posted.</summary>
        bool RequestMainThreadAction(Action action);
    }
}

namespace MvvmCross.Core.ViewModels
{
    /// <summary>Raises PropertyChanged on the main thread, as MvvmCross does by default.</summary>
    public abstract class MvxNotifyPropertyChanged : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
                return false;
            storage = value;
            RaisePropertyChanged(propertyName);
            return true;
        }

        protected void RaisePropertyChanged<T>(Expression<Func<T>> property)
        {
            RaisePropertyChanged(((MemberExpression)property.Body).Member.Name);
        }

        protected void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            var args = new PropertyChangedEventArgs(propertyName);
            Action raise = () => PropertyChanged?.Invoke(this, args);
            if (Mvx.CanResolve<IMvxMainThreadDispatcher>())
                Mvx.Resolve<IMvxMainThreadDispatcher>().RequestMainThreadAction(raise);
            else
                raise();
        }
    }

    public interface IMvxBundle
    {
        IDictionary<string, string> Data { get; }
    }

    public class MvxBundle : IMvxBundle
    {
        public MvxBundle(IDictionary<string, string> data = null)
        {
            Data = data ?? new Dictionary<string, string>();
        }

        public IDictionary<string, string> Data { get; }

        /// <summary>Each readable public property of the object, as text.</summary>
        public static MvxBundle FromObject(object values)
        {
            var data = new Dictionary<string, string>();
            if (values != null)
            {
                foreach (var property in values.GetType().GetProperties().Where(p => p.CanRead))
                    data[property.Name] = property.GetValue(values)?.ToString();
            }
            return new MvxBundle(data);
        }
    }

    public class MvxViewModelRequest
    {
        public MvxViewModelRequest(Type viewModelType, IMvxBundle parameterValues, IMvxBundle presentationValues)
        {
            ViewModelType = viewModelType;
            // The presentation values are ignored here, whereas MvvmCross's request keeps them in
            // its PresentationValues property.
            ParameterValues = parameterValues?.Data ?? new Dictionary<string, string>();
        }

        public Type ViewModelType { get; }
        public IDictionary<string, string> ParameterValues { get; }
    }

    public interface IMvxViewDispatcher
    {
        bool ShowViewModel(MvxViewModelRequest request);
    }

    public abstract class MvxNavigatingObject : MvxNotifyPropertyChanged
    {
        protected bool ShowViewModel<TViewModel>(object parameterValuesObject = null, IMvxBundle presentationBundle = null) where TViewModel : IMvxViewModel
        {
            return ShowViewModel(typeof(TViewModel), parameterValuesObject, presentationBundle);
        }

        protected bool ShowViewModel(Type viewModelType, object parameterValuesObject = null, IMvxBundle presentationBundle = null)
        {
            var request = new MvxViewModelRequest(viewModelType, MvxBundle.FromObject(parameterValuesObject), presentationBundle);
            return Mvx.Resolve<IMvxViewDispatcher>().ShowViewModel(request);
        }
    }

    public interface IMvxViewModel
    {
    }

    public abstract class MvxViewModel : MvxNavigatingObject, IMvxViewModel
    {
    }

    /// <summary>Builds a view model through IoC and calls its Init with the request's values.</summary>
    public static class MvxViewModelLoader
    {
        public static IMvxViewModel Load(MvxViewModelRequest request)
        {
            var viewModel = (IMvxViewModel)Mvx.IocConstruct(request.ViewModelType);
            var init = request.ViewModelType.GetMethods().FirstOrDefault(m => m.Name == "Init" && m.GetParameters().Length == 1);
            if (init != null)
            {
                var parameterType = init.GetParameters()[0].ParameterType;
                var parameter = Activator.CreateInstance(parameterType);
                // Only writable string properties get values here, whereas MvvmCross also converts
                // request values to other property types, such as numbers and enums.
                foreach (var property in parameterType.GetProperties().Where(p => p.CanWrite && p.PropertyType == typeof(string)))
                {
                    string value;
                    if (request.ParameterValues.TryGetValue(property.Name, out value))
                        property.SetValue(parameter, value);
                }
                init.Invoke(viewModel, new[] { parameter });
            }
            // The view model is returned right after Init, whereas MvvmCross goes on to reload
            // saved state and call Start.
            return viewModel;
        }
    }

    public interface IMvxAppStart
    {
        void Start(object hint = null);
    }

    public interface IMvxApplication
    {
        void Initialize();
    }

    public abstract class MvxApplication : IMvxApplication
    {
        public virtual void Initialize()
        {
        }

        protected void RegisterAppStart(IMvxAppStart appStart)
        {
            Mvx.RegisterSingleton<IMvxAppStart>(appStart);
        }
    }

    public abstract class MvxCommandBase
    {
        /// <summary>Commands here never change whether they can run, so nothing raises it.</summary>
        public event EventHandler CanExecuteChanged { add { } remove { } }
    }

    /// <summary>Runs ExecuteAsyncImpl, refusing a second run while one is going unless concurrency is allowed.</summary>
    public abstract class MvxAsyncCommandBase : MvxCommandBase
    {
        readonly bool _allowConcurrentExecutions;
        int _concurrentExecutions;

        protected MvxAsyncCommandBase(bool allowConcurrentExecutions = false)
        {
            _allowConcurrentExecutions = allowConcurrentExecutions;
        }

        public bool CanExecute(object parameter)
        {
            if (!_allowConcurrentExecutions && Volatile.Read(ref _concurrentExecutions) > 0)
                return false;
            return CanExecuteImpl(parameter);
        }

        public async void Execute(object parameter)
        {
            await ExecuteAsync(parameter, true).ConfigureAwait(false);
        }

        protected async Task ExecuteAsync(object parameter, bool hideCanceledException)
        {
            if (!CanExecute(parameter))
                return;
            Interlocked.Increment(ref _concurrentExecutions);
            try
            {
                await ExecuteAsyncImpl(parameter).ConfigureAwait(true);
            }
            catch (OperationCanceledException) when (hideCanceledException)
            {
            }
            finally
            {
                Interlocked.Decrement(ref _concurrentExecutions);
            }
        }

        protected abstract bool CanExecuteImpl(object parameter);

        protected abstract Task ExecuteAsyncImpl(object parameter);
    }
}
