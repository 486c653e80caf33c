/*
 * This test's test() always returns true, so RunTests reports it as passed.
 */
namespace Tests
{
  public class TestPasses : Test
  {
    public override bool test() { return true; }
  }
}
