/*
 * Registers types with a dependency-injection service collection by pairing each type with an
 * interface named after it, through a registration function the caller supplies.
 */
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using Sellerix.TypeExtensions;

namespace Sellerix.DIExtensions
{
	public static class DIExtensions
	{
		public static void RegisterAllByInterface<T>(
			this IServiceCollection services,
			Func<Type, Type, IServiceCollection> registerFunc
			)
		{
			RegisterAllByInterface<T>(
				services,
				() => typeof(T).GetAssignableTypes(),
				registerFunc
				);
		}

		public static void RegisterAllByInterface<T>(
			this IServiceCollection services,
			Func<IEnumerable<Type>> typesFunc,
			Func<Type, Type, IServiceCollection> registerFunc
			)
		{
			var types = typesFunc.Invoke();
			foreach(var type in types)
			{
				// By convention, a class named OrderService is paired with an implemented
				// interface named IOrderService; types without such an interface are skipped.
				var @interface = type.GetInterface("I" + type.Name);
				if (@interface != null) registerFunc.Invoke(@interface, type);
			}
		}
	}
}
