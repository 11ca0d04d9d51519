// Replacement for the Ninject library (not served by NuGet here): a small dependency-injection
// kernel with the calls the server's bindings make.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Ninject.Activation;
using Ninject.Modules;

namespace Ninject
{
    public interface IKernel
    {
        T Get<T>();
        object Get(Type service);
    }

    /// <summary>
    /// Resolves a service through its binding, or builds an unbound concrete class through its
    /// public constructor, resolving the constructor's parameters the same way.
    /// </summary>
    public class StandardKernel : IKernel
    {
        private readonly Dictionary<Type, Binding> _bindings = new Dictionary<Type, Binding>();
        private readonly object _lock = new object();

        public StandardKernel(params INinjectModule[] modules)
        {
            foreach (var module in modules)
            {
                module.Load();
                // Binding a service again replaces its earlier binding here, so the last module
                // loaded wins. Ninject keeps both bindings, and Get then throws an
                // ActivationException because more than one matches.
                foreach (var binding in module.Bindings)
                    foreach (var service in binding.Services)
                        _bindings[service] = binding;
            }
        }

        public T Get<T>()
        {
            return (T)Get(typeof(T));
        }

        public object Get(Type service)
        {
            lock (_lock)
            {
                Binding binding;
                if (!_bindings.TryGetValue(service, out binding))
                    return Build(service);
                if (binding.Singleton && binding.Instance != null)
                    return binding.Instance;
                var instance = binding.Method != null ? binding.Method(new Context(this)) : Build(binding.Implementation);
                if (binding.Singleton)
                    binding.Instance = instance;
                return instance;
            }
        }

        private object Build(Type type)
        {
            if (type.IsAbstract || type.IsInterface)
                throw new ActivationException("No binding for " + type.FullName);
            // This stub takes the public constructor with the most parameters even when some of
            // them can't be resolved, and then throws. Ninject prefers a constructor marked
            // [Inject], or else the one with the most parameters it can resolve.
            var constructor = type.GetConstructors(BindingFlags.Public | BindingFlags.Instance)
                .OrderByDescending(c => c.GetParameters().Length).FirstOrDefault();
            if (constructor == null)
                throw new ActivationException("No public constructor for " + type.FullName);
            return constructor.Invoke(constructor.GetParameters().Select(p => Get(p.ParameterType)).ToArray());
        }

        private class Context : IContext
        {
            public Context(IKernel kernel)
            {
                Kernel = kernel;
            }

            public IKernel Kernel { get; }
        }
    }

    public class ActivationException : Exception
    {
        public ActivationException(string message) : base(message)
        {
        }
    }
}

namespace Ninject.Activation
{
    public interface IContext
    {
        IKernel Kernel { get; }
    }
}

namespace Ninject.Modules
{
    public interface INinjectModule
    {
        void Load();
        IList<Binding> Bindings { get; }
    }

    /// <summary>A set of bindings: each service to a class or a method, one instance or a new one each time.</summary>
    public abstract class NinjectModule : INinjectModule
    {
        private readonly List<Binding> _bindings = new List<Binding>();

        public IList<Binding> Bindings
        {
            get { return _bindings; }
        }

        public abstract void Load();

        public BindingBuilder<T> Bind<T>()
        {
            return Add<T>(typeof(T));
        }

        /// <summary>One binding, and so one instance when a singleton, for both services.</summary>
        public BindingBuilder<T1> Bind<T1, T2>()
        {
            return Add<T1>(typeof(T1), typeof(T2));
        }

        private BindingBuilder<T> Add<T>(params Type[] services)
        {
            var binding = new Binding(services);
            _bindings.Add(binding);
            return new BindingBuilder<T>(binding);
        }
    }

    public class Binding
    {
        public Binding(Type[] services)
        {
            Services = services;
            Implementation = services[0];
        }

        public Type[] Services { get; }
        public Type Implementation { get; set; }
        public Func<IContext, object> Method { get; set; }
        public bool Singleton { get; set; }
        public object Instance { get; set; }
    }

    public class BindingBuilder<T>
    {
        private readonly Binding _binding;

        public BindingBuilder(Binding binding)
        {
            _binding = binding;
        }

        public BindingBuilder<T> To<TImplementation>() where TImplementation : T
        {
            _binding.Implementation = typeof(TImplementation);
            return this;
        }

        public BindingBuilder<T> ToMethod(Func<IContext, T> method)
        {
            _binding.Method = context => method(context);
            return this;
        }

        public BindingBuilder<T> ToMethod<TImplementation>(Func<IContext, TImplementation> method) where TImplementation : T
        {
            _binding.Method = context => method(context);
            return this;
        }

        public BindingBuilder<T> InSingletonScope()
        {
            _binding.Singleton = true;
            return this;
        }
    }
}
