using System;
using SdaWindowsClient.ViewModels;

namespace SdaWindowsClient.Example
{
  // Does the caller's part: finds ETS4 as the client does. ShowHint is not called: WPF does not run here.
  internal class Program
  {
    private static void Main()
    {
      var helper = new Ets4Helper();
      Console.WriteLine("ETS4 found: {0}, version 0x{1:X2}, older than 4.2: {2}",
        helper.IsEts4Found, helper.Ets4Version, helper.Ets4VersionOlderThan42);
    }
  }
}
