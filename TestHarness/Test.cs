/*
 * Tests derive from Test; the harness counts a test as passed when test() returns true.
 */
namespace Tests
{
	public abstract class Test
	{
		public abstract bool test();
	}
}
