using System;
namespace Tests
{
  public class TestThrows : Test
  {
    public TestThrows()
    {
      Console.Write("\n  Creating instance of TestThrows");
    }

   /// <summary>
   /// Every call throws, so no true or false result is ever returned.
   /// </summary>
   public override bool test() {
     throw new Exception("simulated exception");
   }
  }
}
