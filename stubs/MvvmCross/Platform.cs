// Stand-in for MvvmCross 5's IoC (MvvmCross.Platform), trace types and MakeSafeValueCore.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace MvvmCross.Platform
{
    /// <summary>Singletons, lazily built ones and constructor injection.</summary>
    public static class Mvx
    {
        static readonly object Sync = new object();
        static Dictionary<Type, Func<object>> _factories = new Dictionary<Type, Func<object>>();

        /// <summary>Forgets every registration, as a new process would start without them.</summary>
        public static void Reset()
        {
            lock (Sync) _factories = new Dictionary<Type, Func<object>>();
        }

        public static void RegisterSingleton<TInterface>(TInterface instance) where TInterface : class
        {
            lock (Sync) _factories[typeof(TInterface)] = () => instance;
        }

        public static void RegisterSingleton<TInterface>(Func<TInterface> constructor) where TInterface : class
        {
            var lazy = new Lazy<TInterface>(constructor);
            lock (Sync) _factories[typeof(TInterface)] = () => lazy.Value;
        }

        public static void LazyConstructAndRegisterSingleton<TInterface, TType>() where TInterface : class where TType : class, TInterface
        {
            RegisterSingleton<TInterface>(() => (TInterface)IocConstruct(typeof(TType)));
        }

        public static bool CanResolve<T>() where T : class
        {
            lock (Sync) return _factories.ContainsKey(typeof(T));
        }

        public static T Resolve<T>() where T : class
        {
            return (T)Resolve(typeof(T));
        }

        public static object Resolve(Type type)
        {
            Func<object> factory;
            lock (Sync)
            {
                // An unregistered type throws InvalidOperationException here, whereas MvvmCross
                // throws its own MvxIoCResolveException.
                if (!_factories.TryGetValue(type, out factory))
                    throw new InvalidOperationException("Failed to resolve type " + type.FullName);
            }
            return factory();
        }

        /// <summary>Builds the type through the constructor with the most parameters, each resolved.</summary>
        public static object IocConstruct(Type type)
        {
            var constructor = type.GetConstructors().OrderByDescending(c => c.GetParameters().Length).First();
            var arguments = constructor.GetParameters().Select(p => Resolve(p.ParameterType)).ToArray();
            return constructor.Invoke(arguments);
        }
    }
}

namespace MvvmCross.Platform.Platform
{
    public enum MvxTraceLevel
    {
        Diagnostic,
        Warning,
        Error
    }

    public interface IMvxTrace
    {
        void Trace(MvxTraceLevel level, string tag, Func<string> message);
        void Trace(MvxTraceLevel level, string tag, string message);
        void Trace(MvxTraceLevel level, string tag, string message, params object[] args);
    }
}

namespace MvvmCross.Platform.ExtensionMethods
{
    public static class MvxTypeExtensions
    {
        /// <summary>Turns a binding parameter into a value of the type: null gives its default.</summary>
        public static object MakeSafeValueCore(this Type propertyType, object value)
        {
            if (value == null)
                return propertyType.GetTypeInfo().IsValueType ? Activator.CreateInstance(propertyType) : null;
            if (propertyType.IsInstanceOfType(value))
                return value;
            if (propertyType == typeof(string))
                return value.ToString();
            if (propertyType.GetTypeInfo().IsEnum)
                return Enum.Parse(propertyType, value.ToString(), true);
            return Convert.ChangeType(value, Nullable.GetUnderlyingType(propertyType) ?? propertyType);
        }
    }
}

namespace MvvmCross.Platform.Plugins
{
    public interface IMvxPluginLoader
    {
        void EnsureLoaded();
    }

    public interface IMvxBootstrapAction
    {
        void Run();
    }

    /// <summary>An app's subclass makes the setup load the plugin.</summary>
    public class MvxPluginBootstrapAction<TPlugin> : IMvxBootstrapAction where TPlugin : IMvxPluginLoader, new()
    {
        public virtual void Run()
        {
            // The stub calls the loader directly, whereas MvvmCross asks its IMvxPluginManager to
            // ensure the plugin is loaded.
            new TPlugin().EnsureLoaded();
        }
    }
}
