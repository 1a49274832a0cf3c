/*
 * Entry point: creates the one parser form, keeps it in a static field and runs the message loop,
 * while CurrentForm gives GlobalVariables access to that form's controls.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
  static class ReplayLogFileParserGUI
  {
    internal static frm_ReplayLogFileParser GUIform = null;

    /// <summary>
    /// The main entry point for the GUI application.
    /// </summary>
    [STAThread]
    static void Main()
    {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      GUIform = new frm_ReplayLogFileParser();
      Application.Run(GUIform);
    }

    internal static frm_ReplayLogFileParser CurrentForm
    {
      get { return GUIform; }
    }

  }
}
