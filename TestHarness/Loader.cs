/*
 * Loads every DLL in a given directory into the current application domain by name, so SetPath
 * must run before LoadTests.
 */
using System;
using System.IO;

namespace TestHarness
{
	public partial class Loader : MarshalByRefObject
	{
		private string path_;

		public Loader()
		{
		}
		public void SetPath(string path)
		{
			path_ = path;
			// Adds the directory to the domain's probing path, which the loads in LoadTests depend
			// on.
			AppDomain.CurrentDomain.AppendPrivatePath(path);
			Console.Write("\n Load Path: {0}", path_);
		}
		public void LoadTests()
		{
			Console.Write("\n  Loading Tests from {0}", AppDomain.CurrentDomain.FriendlyName);
			Console.Write("\n  BaseDirectory = {0}", AppDomain.CurrentDomain.BaseDirectory);
			string[] files = Directory.GetFiles(path_, "*.dll");
			foreach (string file in files)
			{
				string name = Path.GetFileNameWithoutExtension(file);
				Console.Write("\n  Attempting to load {0}", name);
				// Passes only the file name, so the assembly is found by probing, not from the
				// file path.
				AppDomain.CurrentDomain.Load(name);
			}
		}
	}
}
