/*
 * Runs the tests in a separate AppDomain: a Loader created there gets args[0], loads and runs the
 * tests, and then the domain is unloaded.
 */
using System;

namespace TestHarness
{
	class Program
	{
		static void Main(string[] args)
		{
			AppDomain domain = AppDomain.CreateDomain("ChildDomain");
			Loader loader = (Loader)domain.CreateInstanceAndUnwrap(typeof(Loader).Assembly.FullName, typeof(Loader).FullName);
			loader.SetPath(args[0]);
			loader.LoadTests();
			loader.RunTests();
			AppDomain.Unload(domain);
			Console.Write("\n");
		}
	}
}
