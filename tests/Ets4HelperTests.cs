/*
 * Tests Ets4Helper by copying a chosen file to ETS4/ETS4.exe in a fresh temporary folder made
 * current, then checking the found flag, the packed version and the older-than-4.2 flag.
 */
using System;
using System.IO;
using SdaWindowsClient.ViewModels;
using Xunit;

namespace SdaWindowsClient.Tests
{
  // On Linux Program Files is "", so Ets4Helper looks for ETS4/ETS4.exe under the current folder.
  public class Ets4HelperTests
  {
    private static Ets4Helper FindIn(string ets4Source)
    {
      // Each call gets a new folder, so an ETS4.exe copied by one test is never seen by another.
      var folder = Directory.CreateTempSubdirectory().FullName;
      Environment.CurrentDirectory = folder;
      if (ets4Source != null)
      {
        Directory.CreateDirectory("ETS4");
        File.Copy(ets4Source, Path.Combine("ETS4", "ETS4.exe"));
      }
      return new Ets4Helper();
    }

    [Fact]
    public void FindsEts4AndPacksItsVersion()
    {
      var helper = FindIn(Path.Combine(AppContext.BaseDirectory, "ETS4.exe"));
      Assert.True(helper.IsEts4Found);
      // The version is packed as major and minor digits: file version 4.1 gives 0x41.
      Assert.Equal(0x41, helper.Ets4Version);
      Assert.True(helper.Ets4VersionOlderThan42);
    }

    [Fact]
    public void NotInstalledGivesFalseAndZero()
    {
      var helper = FindIn(null);
      Assert.False(helper.IsEts4Found);
      // A missing ETS4.exe gives version zero, and zero does not count as older than 4.2.
      Assert.Equal(0, helper.Ets4Version);
      Assert.False(helper.Ets4VersionOlderThan42);
    }

    [Fact]
    public void OnlyMajorFourCountsAsOlder()
    {
      // This test assembly carries file version 3.5, set in its csproj.
      var helper = FindIn(typeof(Ets4HelperTests).Assembly.Location);
      Assert.Equal(0x35, helper.Ets4Version);
      // 0x35 is numerically below 0x42, yet the flag stays false because the major version is not
      // 4.
      Assert.False(helper.Ets4VersionOlderThan42);
    }
  }
}
