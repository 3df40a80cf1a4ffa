/*
 * Looks for ETS4.exe under the Program Files folder, then the x86 one, records whether it exists
 * and packs its file version into one byte. The older-than-4.2 check reads that byte back.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace SdaWindowsClient.ViewModels
{
  internal class Ets4Helper
  {
    public Ets4Helper()
    {
      var ets4Path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "ETS4", "ETS4.exe");
      if (!File.Exists(ets4Path))
      {
        ets4Path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86), "ETS4", "ETS4.exe");
      }
      if (File.Exists(ets4Path))
      {
        IsEts4Found = true;
        var versionInfo = FileVersionInfo.GetVersionInfo(ets4Path);
        var major = versionInfo.FileMajorPart;
        var minor = versionInfo.FileMinorPart;
        // Major goes in the high nibble and minor in the low nibble, so 4.1 becomes 0x41; parts
        // above 15 keep only their low four bits.
        Ets4Version = (byte)(((major & 0xF) << 4) | (minor & 0xF));
      }
    }

    public bool IsEts4Found { get; private set; }
    public byte Ets4Version { get; private set; }

    public bool Ets4VersionOlderThan42
    {
      get
      {
        var major = (Ets4Version >> 4) & 0xF;
        var minor = (Ets4Version & 0xF);
        // 0x41 gives true and 0x42 gives false. When ETS4 is missing the byte stays 0, so this is
        // false.
        return major == 4 && minor < 2;
      }
    }

    public bool ShowHint(bool showSkipHint)
    {
      var info = new Controls.Ets4ManualConfigInfo(showSkipHint);
      info.ShowDialog();
      // The user's skip choice counts only when the skip hint was offered.
      return showSkipHint && info.SkipInFuture;
    }

  }
}
