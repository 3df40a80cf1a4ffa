// Stand-in for the ETS4 program, which cannot be had here: its only content is its file version,
// set in ETS4.csproj, which Ets4Helper reads.
namespace Ets4Stub
{
  internal class Program
  {
    private static void Main()
    {
    }
  }
}
