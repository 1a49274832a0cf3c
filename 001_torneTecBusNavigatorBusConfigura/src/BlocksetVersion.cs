/*
 * Turns a version text into four integer parts exposed through read-only properties. The string
 * constructor passes the text to TryParseVersion and copies the parts only when parsing succeeds.
 * On failure, and with the parameterless constructor, all four stay 0. Parsing keeps the text
 * before the first space and splits it on dots. The last piece may carry a letter suffix (a, b, f
 * or p), and the number after that letter becomes the patch.
 */
using System;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using System.Linq;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
  public class BlocksetVersion : IVersion
  {
    #region Constructors

    public BlocksetVersion()
    {
    }

    /// <summary>
    /// Null, empty or malformed text leaves every part at 0, because the out values are copied only
    /// after a successful parse.
    /// </summary>
    public BlocksetVersion(string versionInfo)
    {
      int major;
      int minor;
      int subminor;
      int patch;

      if (TryParseVersion(versionInfo, out major, out minor, out subminor, out patch))
      {
        MajorVersion = major;
        MinorVersion = minor;
        SubMinorVersion = subminor;
        PatchVersion = patch;
      }
    }

    #endregion Constructors


    public int MajorVersion
    {
      get;
      private set;
    }

    public int MinorVersion
    {
      get;
      private set;
    }

    public int SubMinorVersion
    {
      get;
      private set;
    }

    public int PatchVersion
    {
      get;
      private set;
    }

    /// <summary>
    /// Parse version string like "2.5.1 (29-Jan-2010)" into its major, minor, sub-minor
    /// and patch version numbers (sub-minor and patch version are optional).
    /// </summary>
    /// <param name="versionText">version string</param>
    /// <param name="major">xx.-number</param>
    /// <param name="minor">.mm-number</param>
    /// <param name="subminor">.ss-number</param>
    /// <param name="patch">(.pp)-number</param>
    /// <returns>true if the version string parsed successfully</returns>
    private static bool TryParseVersion(string versionText, out int major, out int minor, out int subminor, out int patch)
    {
      // Stays true unless the part count is wrong or a parse throws; null and empty text return
      // false before this point.
      bool success = true;

      major = 0;
      minor = 0;
      subminor = 0;
      patch = 0;

      try
      {
        if (null == versionText)
          return false;
        if (0 == versionText.Length)
          return false;

        // Only the text before the first space counts, so "2.5.1 (29-Jan-2010)" becomes the pieces
        // "2", "5" and "1".
        var versionParts = versionText.Split(' ')[0].Split('.');
        major = Int16.Parse(versionParts[0]);
        // len indexes the last piece, the only one searched for a letter suffix. The letters are
        // tried in the order a, b, f, p and the first one found splits the piece, so "2p4" gives
        // tmp = {"2","4"}.
        int len = versionParts.Length - 1;
        string[] tmp = null;
        if (versionParts[len].Contains("a")) {
          tmp = versionParts[len].Split('a');
        } else if(versionParts[len].Contains("b")) {
          tmp = versionParts[len].Split('b');
        } else if(versionParts[len].Contains("f")) {
          tmp = versionParts[len].Split('f');
        } else if(versionParts[len].Contains("p")) {
          tmp = versionParts[len].Split('p');
        } else {
          tmp = new [] { versionParts[len] };
        }
        // With two pieces, "3.2p4" gives minor 2 and patch 4, while "3.2" gives minor 2 only.
        // Subminor stays 0 in both cases.
        if (2 == versionParts.Length)
        {
          if(tmp.Length > 1) {
            minor = Int16.Parse(tmp[0]);
            patch = Int16.Parse(tmp[1]);
          }
          else {
            minor = Int16.Parse(versionParts[1]);
          }
        } else if (3 == versionParts.Length)
        {
          // With three pieces, "1.2.3b7" gives minor 2, subminor 3 and patch 7, and "1.2.3" leaves
          // patch at 0.
          minor = Int16.Parse(versionParts[1]);
          subminor = Int16.Parse(tmp[0]);
          if(tmp.Length > 1) {
            patch = Int16.Parse(tmp[1]);
          }
        }
        else
        {
          // A single piece such as "5", or four or more pieces, fails here even though major has
          // already been written to its out parameter.
          success = false;
        }
      }
      catch (Exception)
      {
        // Non-numeric pieces, and numbers outside the Int16 range such as "40000.1", throw inside
        // the try block and end up as a false result.
        success = false;
      }

      return success;
    }
  }
}
