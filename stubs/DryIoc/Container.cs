// Stands in for DryIoc's Container (the DryIoc package is not served here): services are registered by
// interface and implementation type, and resolved with constructor injection of other registered services.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DryIoc
{
    public class Container
    {
        private readonly Dictionary<Type, List<Factory>> registrations = new Dictionary<Type, List<Factory>>();

        public Container(Func<Rules, Rules> configure)
        {
            Rules = configure(Rules.Default);
        }

        public Rules Rules { get; }

        /// <summary>
        /// With Keep a service that is already registered keeps its first registration; otherwise the new
        /// registration is added after the others, and the rules' factory selector picks among them.
        /// </summary>
        public void Register<TService, TImplementation>(IReuse reuse = null, IfAlreadyRegistered? ifAlreadyRegistered = null)
            where TImplementation : TService
        {
            lock (registrations)
            {
                if (!registrations.TryGetValue(typeof(TService), out var factories))
                {
                    registrations[typeof(TService)] = factories = new List<Factory>();
                }
                if (ifAlreadyRegistered == IfAlreadyRegistered.Keep && factories.Count > 0)
                {
                    return;
                }
                factories.Add(new Factory(typeof(TImplementation), reuse));
            }
        }

        internal object Resolve(Type serviceType, IfUnresolved ifUnresolved)
        {
            lock (registrations)
            {
                var factory = GetFactory(serviceType);
                if (factory == null)
                {
                    throw new ContainerException("Unable to resolve " + serviceType.FullName + ": it is not registered.");
                }
                return Create(factory);
            }
        }

        private Factory GetFactory(Type serviceType)
        {
            if (!registrations.TryGetValue(serviceType, out var factories) || factories.Count == 0)
            {
                return null;
            }
            return Rules.FactorySelector(factories);
        }

        private object Create(Factory factory)
        {
            if (factory.Instance != null)
            {
                return factory.Instance;
            }

            // The constructor with the most parameters whose parameters are all registered services.
            var constructor = factory.ImplementationType.GetConstructors()
                .OrderByDescending(c => c.GetParameters().Length)
                .FirstOrDefault(c => c.GetParameters().All(p => GetFactory(p.ParameterType) != null));
            if (constructor == null)
            {
                throw new ContainerException("Unable to resolve " + factory.ImplementationType.FullName + ": no constructor has all its parameters registered.");
            }

            var arguments = constructor.GetParameters().Select(p => Create(GetFactory(p.ParameterType))).ToArray();
            object instance;
            try
            {
                instance = constructor.Invoke(arguments);
            }
            catch (TargetInvocationException e)
            {
                throw new ContainerException("Unable to resolve " + factory.ImplementationType.FullName + ": its constructor failed.", e.InnerException);
            }

            if (factory.Reuse == Reuse.Singleton)
            {
                factory.Instance = instance;
            }
            return instance;
        }
    }

    /// <summary>
    /// One registration: the implementation type, its reuse, and the singleton once created.
    /// </summary>
    public class Factory
    {
        internal Factory(Type implementationType, IReuse reuse)
        {
            ImplementationType = implementationType;
            Reuse = reuse;
        }

        public Type ImplementationType { get; }

        public IReuse Reuse { get; }

        internal object Instance { get; set; }
    }

    public static class Resolver
    {
        public static TService Resolve<TService>(this Container container, IfUnresolved ifUnresolved = IfUnresolved.Throw)
        {
            return (TService)container.Resolve(typeof(TService), ifUnresolved);
        }
    }

    public interface IReuse
    {
    }

    public static class Reuse
    {
        /// <summary>
        /// One instance for the container's whole life.
        /// </summary>
        public static readonly IReuse Singleton = new SingletonReuse();

        private class SingletonReuse : IReuse
        {
        }
    }

    public enum IfAlreadyRegistered
    {
        Keep
    }

    public enum IfUnresolved
    {
        Throw
    }

    public class ContainerException : InvalidOperationException
    {
        public ContainerException(string message, Exception inner = null) : base(message, inner)
        {
        }
    }
}
