// Stand-in for Ninject (the dependency injection container), written from the callers: a module that declares bindings in Load().
using System;
using System.Collections.Generic;

namespace Ninject.Modules
{
	public interface INinjectModule
	{
		void OnLoad(IKernel kernel);
	}

	public abstract class NinjectModule : INinjectModule
	{
		internal readonly List<Binding> Bindings = new List<Binding>();

		public abstract void Load();

		public BindingSyntax<T> Bind<T>()
		{
			var binding = new Binding { Service = typeof(T) };
			Bindings.Add(binding);
			return new BindingSyntax<T>(binding);
		}

		void INinjectModule.OnLoad(IKernel kernel)
		{
			Load();
			((StandardKernel)kernel).Bindings.AddRange(Bindings);
		}
	}

	/// <summary>One service bound to an implementation type or to a constant, optionally named and as one shared instance.</summary>
	public class Binding
	{
		internal Type Service, Implementation;
		internal string Name;
		internal bool Singleton;
		internal object Instance;
		internal bool HasInstance;
	}

	public class BindingSyntax<T>
	{
		readonly Binding _binding;

		internal BindingSyntax(Binding binding) { _binding = binding; }

		public BindingSyntax<T> To<TImplementation>() where TImplementation : T
		{
			_binding.Implementation = typeof(TImplementation);
			return this;
		}

		public BindingSyntax<T> ToConstant(T value)
		{
			_binding.Instance = value;
			_binding.HasInstance = true;
			return this;
		}

		public BindingSyntax<T> InSingletonScope()
		{
			_binding.Singleton = true;
			return this;
		}

		public BindingSyntax<T> Named(string name)
		{
			_binding.Name = name;
			return this;
		}
	}
}
