/*
 * Runs the parser window. On load it builds the library bin path from an environment variable and
 * creates the script writer. Parse validates the log file, initializes the writer with the step
 * size and converts the file to MAT. It then writes a companion text file holding the integer the
 * conversion returns. The file dialog and the Enter key in either text box feed the same checks,
 * and a static in-progress flag makes Exit show a status message instead of closing.
 */
using System;
using System.Windows.Forms;
using System.IO;
using torneTec.MATFileCreatorLib;
using System.Globalization;

namespace WindowsFormsApplication1
{
  public partial class frm_ReplayLogFileParser : System.Windows.Forms.Form
  {
    private const string OpenDialogDefaultExt = "csv";
    private const string ReplayFilterExt = "Log files (*.csv)|*.csv|Log files (*.asc)|*.asc";
    private const string OpenDialogTitle = "Select log file";

    /// <summary>
    /// Written into the step-size box on load with the invariant culture, so it appears as "0.001".
    /// </summary>
    private const double DefaultStepSize = .001; // 1 msec.

    /// <summary>
    /// Set true only inside btn_Parse_Click, whose finally block clears it again.
    /// </summary>
    private static bool m_bParsingInProgress = false;
    private static string m_strTORNETEC_ROOT = "";
    private static string m_strControlDeskBin = "";
    /// <summary>
    /// Created once on load and reused for every parse; InitializeScriptWriter is called before
    /// each conversion.
    /// </summary>
    private static IScriptWriter m_IScriptWriter = null;

    public frm_ReplayLogFileParser()
    {
      InitializeComponent();
    }

    private void btn_OpenFileDialog_Click(object sender, EventArgs e)
    {
    
      DialogResult res = DialogResult.None;
      
      bool bUserAccepted = false;
      OpenFileDialog dlg = new OpenFileDialog();
      dlg.DefaultExt = OpenDialogDefaultExt;
      dlg.Filter = ReplayFilterExt;
      dlg.Title = OpenDialogTitle;
      dlg.RestoreDirectory = true;
      dlg.CheckFileExists = true;
      dlg.CheckPathExists = true;
      string fileType = "";

      // Reopens the dialog after each rejected file until the user picks a valid one or cancels; a
      // cancel ends the loop.
      do
      {
        res = dlg.ShowDialog();
        if (res == DialogResult.OK)
        {
          try
          {
              if (GlobalVariables.IsValidFileType(dlg.FileName, out fileType))
              {
                  txt_LogFilePath.Text = dlg.FileName;
                  GlobalVariables.LogFilePath = dlg.FileName;
                  bUserAccepted = true;
              }
          }
          catch (FileNotFoundException)
          {
              txt_LogFilePath.Text = "";
              statusbar_label.Text = "";
              MessageBox.Show(GlobalVariables.E_FNF_Text, GlobalVariables.E_FNF_Title, MessageBoxButtons.OK, MessageBoxIcon.Stop);
          }
          catch (InvalidFileTypeException)
          {
              txt_LogFilePath.Text = "";
              statusbar_label.Text = "";
              MessageBox.Show(GlobalVariables.E_IFT_Text, GlobalVariables.E_IFT_Title, MessageBoxButtons.OK, MessageBoxIcon.Stop);
          }
          catch (Exception ex)
          {
            // Other exceptions, including the ArgumentException for a name without an extension,
            // show their full text and leave bUserAccepted false, so the dialog reopens.
            MessageBox.Show(ex.ToString());
          }
        }
      }
      while (!bUserAccepted && (res == System.Windows.Forms.DialogResult.OK));

    }

    private void btn_Exit_Click(object sender, EventArgs e)
    {
      // The first click during a parse shows the in-progress text in black; a repeat click finds
      // that text already shown and turns it red.
      if (m_bParsingInProgress)
      {
        if (String.Compare(statusbar_label.Text, GlobalVariables.ParsingInProgress, true) == 0)
        {
          statusbar_label.ForeColor = System.Drawing.Color.Red;
        }
        else
        {
          statusbar_label.ForeColor = System.Drawing.Color.Black;
          statusbar_label.Text = GlobalVariables.ParsingInProgress;
        }
      }
      else
      {
        Application.Exit();
      }
    }

    private void btn_Parse_Click(object sender, EventArgs e)
    {
      bool bSuccess = false;
      string strMATFileName = "";
      // A box holding only spaces passes this test, then fails in IsValidFileType after trimming,
      // and the outer Exception handler reports it.
      if (string.IsNullOrEmpty(txt_LogFilePath.Text))
        return;
      try
      {
        
        string logFilePath = ReplayLogFileParserGUI.CurrentForm.txt_LogFilePath.Text.Trim();
        string stepSize = ReplayLogFileParserGUI.CurrentForm.txt_StepSize.Text.Trim();
        string fileType = "";
        string extrFileParams = "";
        bool bValidFileType = false;        

        m_bParsingInProgress = true;
        GlobalVariables.stpwtch_ProcessingTime.Restart();

        // Only the two expected validation exceptions are caught here; the ArgumentException for
        // an empty path or a missing extension goes to the outer handlers.
        try
        {
            bValidFileType = GlobalVariables.IsValidFileType(logFilePath, out fileType);
            // Only set after validation passes; a failed validation leaves bValidFileType false and
            // skips conversion.
            bSuccess = true;
        }
        catch (FileNotFoundException)
        {
            MessageBox.Show(GlobalVariables.E_FNF_Text, GlobalVariables.E_FNF_Title, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            statusbar_label.Text = "";
            bSuccess = false;
        }
        catch (InvalidFileTypeException)
        {
            MessageBox.Show(GlobalVariables.E_IFT_Text, GlobalVariables.E_IFT_Title, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            statusbar_label.Text = "";
            bSuccess = false;
        }
        
        if (bValidFileType)
        {
            this.Cursor = Cursors.WaitCursor;
            statusbar_label.Text = GlobalVariables.CreatingMATFile;

            // The step text is converted again with the invariant culture, so "0.001" gives 0.001;
            // empty or bad text throws to the outer Exception handler.
            m_IScriptWriter.InitializeScriptWriter(m_strControlDeskBin,
              Convert.ToDouble(stepSize, CultureInfo.InvariantCulture.NumberFormat));

            // The path is lower-cased before conversion. The returned count goes to
            // WriteToLogFile, and the MAT file name comes back through the out parameter.
            int FreeRawMsgsNeeded = m_IScriptWriter.ConvertToMATFile(logFilePath.ToLowerInvariant(), true, out extrFileParams, out strMATFileName);

            bSuccess = (bSuccess && WriteToLogFile(FreeRawMsgsNeeded, Path.GetFullPath(strMATFileName.Trim().ToLowerInvariant())));
        }
      }
      catch (System.Runtime.InteropServices.COMException ex2)
      {
          if (ex2.ErrorCode != -2147467260)  // One of the parameters was invalid - COM Exception generated in all scenarios since the GUI never stops this even when the filetype is invalid.
          {
              MessageBox.Show(ex2.ToString());
          }
          statusbar_label.Text = "";
          bSuccess = false;
      }
      catch (Exception ex)
      {
          MessageBox.Show(ex.Message, GlobalVariables.E_UE_Title, MessageBoxButtons.OK, MessageBoxIcon.Stop);
          statusbar_label.Text = "";
          bSuccess = false;
      }
      finally
      {
        this.Cursor = Cursors.Default;
        if (bSuccess)
        {
          // The final status is shown only if a file exists at the returned name; otherwise the
          // "Creating MAT file" text stays.
          if (File.Exists(strMATFileName))
          {
            GlobalVariables.stpwtch_ProcessingTime.Stop();
            // ElapsedMilliseconds / 1000 is integer division on a long, so 2750 ms shows as 2.
            statusbar_label.Text = GlobalVariables.MATFileCreated +
              Path.GetFullPath(strMATFileName) + "; "
              + GlobalVariables.ProcessingTime + GlobalVariables.stpwtch_ProcessingTime.ElapsedMilliseconds / 1000;
            GlobalVariables.stpwtch_ProcessingTime.Reset();
          }

        }
        else
        {
          statusbar_label.Text = "";
        }

        m_bParsingInProgress = false;
      }
    }

    /// <summary>
    /// Writes FreeRawMsgsNeeded as one invariant-culture line into a .txt file beside the MAT file,
    /// so "c:\logs\run1.mat" gets "c:\logs\run1.txt". Returns false if the MAT file is missing or
    /// the write fails.
    /// </summary>
    public bool WriteToLogFile(int FreeRawMsgsNeeded, string MATFilePath)
    {

      
      try
      {
          if (!File.Exists(MATFilePath))
          {
              return false;
          }
          string text = FreeRawMsgsNeeded.ToString(CultureInfo.InvariantCulture);
          // The caller lower-cases the path, so this case-sensitive Replace matches the ".mat"
          // extension.
          FileInfo txtFileInfo = new FileInfo(MATFilePath.Replace(GlobalVariables.MatFileExt, ".txt"));
          // CreateText overwrites any existing text file of that name.
          using (System.IO.StreamWriter w = txtFileInfo.CreateText())
        {
           
          w.WriteLine(text); 
        }

        return true;
      }
      catch (Exception)
      {
        MessageBox.Show("An error occurred trying to write text file associated with the generated MAT file.");
        return false;
      }

    }

    private void frm_ReplayLogFileParser_Load(object sender, EventArgs e)
    {
      try
      {
          m_strTORNETEC_ROOT = Environment.GetEnvironmentVariable("TORNETEC_ROOT");
          // Without TORNETEC_ROOT the library bin path cannot be built, so the app exits.
          if (String.IsNullOrEmpty(m_strTORNETEC_ROOT))
          {
              MessageBox.Show("Could not retrieve value of environment variable \"TORNETEC_ROOT\". Application will now exit...",
              "Enviroment variable not found.", MessageBoxButtons.OK, MessageBoxIcon.Stop);
              // Application.Exit does not end this handler, so the return stops the rest of the
              // setup from running.
              Application.Exit();
              return;
          }

          // This bin path is passed to InitializeScriptWriter on every parse.
          m_strControlDeskBin = m_strTORNETEC_ROOT + "\\ControlDesk\\Bin";

          m_IScriptWriter = new ScriptWriterClass();
          if (m_IScriptWriter == null)
          {
              MessageBox.Show("Could not instantiate application correctly. Shutting down...",
              "Error instantiating application.", MessageBoxButtons.OK, MessageBoxIcon.Stop);
              Application.Exit();
          }
          // Initialize GUI fields
          txt_StepSize.Text = DefaultStepSize.ToString(CultureInfo.InvariantCulture.NumberFormat);
      }
      catch (System.Runtime.InteropServices.COMException)
      {
          // Any failure while creating the script writer or filling the step box closes the
          // application without a message.
          Application.Exit();
      }
      catch (Exception)
      {
          Application.Exit();
      }
    }

    private void txt_LogFilePath_KeyPress(object sender, KeyPressEventArgs e)
    {
      base.OnKeyPress(e);

      if (e.KeyChar == (char)Keys.Enter)
      {
        // Enter here takes the same route as Enter in the step box, so either one starts a parse
        // once both fields are valid.
        GlobalVariables.EnterPressed_txtLogFilePath = true;
      }
    }
  }
}
