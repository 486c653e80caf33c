/*
 * Instantiates each concrete Tests.Test subtype in the current domain's assemblies, calls its
 * test(), and prints one result line per type.
 */
using System;

namespace TestHarness
{
	public partial class Loader
	{
		public void RunTests()
		{
			foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				foreach (Type type in assembly.GetTypes())
				{
					if (type.IsAbstract || !typeof(Tests.Test).IsAssignableFrom(type))
						continue;
					bool passed = false;
					try
					{
						passed = ((Tests.Test)Activator.CreateInstance(type)).test();
					}
					catch (Exception ex)
					{
						Console.Write("\n  {0} threw {1}", type.Name, ex.Message);
					}
					// If test() throws, passed stays false, so the test prints a "threw" line
					// followed by a "failed" line.
					Console.Write("\n  {0} {1}", type.Name, passed ? "passed" : "failed");
				}
			}
		}
	}
}
