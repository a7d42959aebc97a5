/*
 * Finds concrete classes in the assemblies already loaded into the current app domain that can be
 * assigned to a given type.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Sellerix.TypeExtensions
{
	public static class TypeExtensions
	{
		public static IEnumerable<Type> GetAssignableTypes(this Type type)
		{
			return AppDomain.CurrentDomain.GetAssemblies()
				.SelectMany(assembly => assembly.GetTypes())
				.Where(t => t.IsClass && !t.IsAbstract && type.IsAssignableFrom(t));
		}
	}
}
