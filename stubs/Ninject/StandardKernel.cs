// Stand-in for Ninject (the dependency injection container), written from the callers: resolves bound services by constructor injection.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Ninject.Modules;

namespace Ninject
{
	public interface IKernel
	{
		T Get<T>();
		T Get<T>(string name);
		IEnumerable<T> GetAll<T>();
	}

	public class StandardKernel : IKernel
	{
		internal readonly List<Binding> Bindings = new List<Binding>();

		public StandardKernel(params INinjectModule[] modules)
		{
			foreach (var module in modules)
				module.OnLoad(this);
		}

		public T Get<T>() => (T)Resolve(typeof(T), null);

		public T Get<T>(string name) => (T)Resolve(typeof(T), name);

		public IEnumerable<T> GetAll<T>() => Bindings.Where(b => b.Service == typeof(T)).Select(b => (T)Activate(b)).ToList();

		/// <summary>The binding of the service (with that name); an unbound concrete class is built as itself.</summary>
		object Resolve(Type service, string name)
		{
			var bindings = Bindings.Where(b => b.Service == service && (name == null || b.Name == name)).ToList();
			if (bindings.Count > 1 && name == null)
				bindings = bindings.Where(b => b.Name == null).ToList();
			if (bindings.Count == 1)
				return Activate(bindings[0]);
			if (bindings.Count == 0 && name == null && IsSelfBindable(service))
				return Create(service);
			// Failures throw InvalidOperationException in this stub, where Ninject throws its
			// ActivationException.
			throw new InvalidOperationException($"Ninject stand-in: {(bindings.Count == 0 ? "no" : "more than one")} binding for {service}{(name == null ? "" : " named " + name)}.");
		}

		object Activate(Binding binding)
		{
			if (binding.HasInstance)
				return binding.Instance;
			var instance = Create(binding.Implementation ?? binding.Service);
			if (binding.Singleton)
			{
				binding.Instance = instance;
				binding.HasInstance = true;
			}
			return instance;
		}

		static bool IsSelfBindable(Type type) => type.IsClass && !type.IsAbstract && !type.IsPrimitive && type != typeof(string);

		/// <summary>
		/// Only IEnumerable of T parameters collect every binding of T here; Ninject fills arrays
		/// and List of T parameters the same way.
		/// </summary>
		static Type EnumerableItem(Type type) => type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IEnumerable<>) ? type.GetGenericArguments()[0] : null;

		bool CanResolve(Type type) => EnumerableItem(type) != null || Bindings.Any(b => b.Service == type) || IsSelfBindable(type);

		/// <summary>Uses the public constructor with the most parameters that can all be resolved; IEnumerable of T gets every binding of T.</summary>
		object Create(Type type)
		{
			var ctor = type.GetConstructors().OrderByDescending(c => c.GetParameters().Length)
				.FirstOrDefault(c => c.GetParameters().All(p => CanResolve(p.ParameterType)));
			if (ctor == null)
				throw new InvalidOperationException($"Ninject stand-in: no constructor of {type} can be resolved.");
			var args = ctor.GetParameters().Select(p =>
			{
				var item = EnumerableItem(p.ParameterType);
				if (item == null)
					return Resolve(p.ParameterType, null);
				var all = Bindings.Where(b => b.Service == item).Select(Activate).ToArray();
				var array = Array.CreateInstance(item, all.Length);
				Array.Copy(all, array, all.Length);
				return array;
			}).ToArray();
			return ctor.Invoke(args);
		}
	}
}
