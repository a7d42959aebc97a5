/*
 * Tests RegisterAllByInterface in two cases: when it scans the loaded types on its own, and when
 * it is given a list of types to register.
 */
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace Sellerix.DIExtensions.Tests
{
	public interface IMarker { }
	public interface IFoo { }
	public abstract class Base : IMarker { }
	public class Foo : Base, IFoo { }

	public class DIExtensionsTests
	{
		[Fact]
		public void RegistersLoadedClassesUnderTheirInterface()
		{
			var services = new ServiceCollection();
			services.RegisterAllByInterface<IMarker>(services.AddTransient);
			// The test expects exactly one registration: Foo under IFoo, and nothing for the
			// abstract Base or the marker itself.
			var descriptor = Assert.Single(services);
			Assert.Equal(typeof(IFoo), descriptor.ServiceType);
			Assert.Equal(typeof(Foo), descriptor.ImplementationType);
		}

		[Fact]
		public void RegistersTheGivenTypes()
		{
			var services = new ServiceCollection();
			// The list includes the abstract Base, but the test checks only that resolving IFoo
			// yields a Foo.
			services.RegisterAllByInterface<IMarker>(() => new[] { typeof(Base), typeof(Foo) }, services.AddScoped);
			Assert.IsType<Foo>(services.BuildServiceProvider().GetService<IFoo>());
		}
	}
}
