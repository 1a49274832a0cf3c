/*
 * Holds the state and message text shared by the form and the numeric text box: the log file path,
 * the step size and a stopwatch used to time each parse. Setting either Enter-key property to true
 * calls EnterPressed. EnterPressed reads both text boxes of the running form, checks the path with
 * FileExistsAndIsValidType, stores the values and clicks the Parse button in code. IsValidFileType
 * is the stricter check used by the form: it reports each failure as its own exception type, which
 * callers map to the message constants below.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
  public static class GlobalVariables
  {
        public static string LogFilePath = "";
        /// <summary>
        /// Assigned only in EnterPressed from the step-size box, so it stays 0 until Enter starts a
        /// valid parse.
        /// </summary>
        public static double SampleStepSize = 0;
        /// <summary>
        /// btn_Parse_Click restarts this timer before validation and, on success, stops, reads and
        /// resets it, so the time covers validation plus MAT conversion.
        /// </summary>
        public static System.Diagnostics.Stopwatch stpwtch_ProcessingTime = new System.Diagnostics.Stopwatch();

        #region Private members



        // 'Enter' pressed on text box text_txtSampleSize
        private static bool enterPressed_txtSampleSize = false;

        // 'Enter' pressed on text box text_LogFilePath
        private static bool enterPressed_txtLogFilePath = false;

        #endregion Private members

        #region Error Description Strings

        // To be returned from Converter-->ConvertToMATFile if input file does not exist
        public const string E_FNF_Text = "The specified file does not exist. Please select another file.";
        public const string E_FNF_Title = "Error: File Not Found.";

        // To be returned from both Converters-->ConvertToMATFile and Converters-->ConvertToMATFile if a non-valid file type (etc NOT CSV or ASC) is specified as the input
        public const string E_IFT_Text = "Invalid file type selected. Please select either a CSV or an ASC file.";
        public const string E_IFT_Title = "Error: Invalid File Type.";

        // Unexpected Error messages
        public const string E_UE_Text = "An unexpected error occurred. Please restart the application and try again.\n\n" +
                                        "If the problem persists, please contact ControlDesk Support.";
        public const string E_UE_Title = "Error: Unexpected Error.";

        // An informational message requesting confirmation for overwriting an exising .mat file with a log file having the same name.
        public const string I_FAE_Text = "A MAT file with the same name as the selected Log file already exists. Do you want the MAT file to be overwritten ?";
        public const string I_FAE_Title = "Information: File With This Name Already Exists.";

        // Invalid log file path
        public const string E_ILP_Text = "Invalid or empty path entered as the log file path. Please enter the path to a valid, existent and accessible CSV/ASC log file.";
        public const string E_ILP_Title = "Error: Invalid Log File Path.";
        
        #endregion Error Description Strings

        // Informational messages
        public const string MATFileCreated = "Successfully created MAT file: ";
    public const string ParsingInProgress = "Parsing is currently in progress. Please wait until it has finished.";
    public const string CreatingMATFile = "Creating MAT file ...";
        public const string ProcessingTime = "Processing time (s): ";

        // File extensions
        public const string CsvFileExt = ".csv";
        public const string AscFileExt = ".asc";
        public const string MatFileExt = ".mat";

        // 'Enter' pressed on text box text_txtSampleSize
        public static bool EnterPressed_txtSampleSize
        {
            set
            {

                // Only a true value assigned while the backing field is false does anything. The
                // setter does not change the field, so it stays false and each later Enter press
                // runs EnterPressed again.
                if (enterPressed_txtSampleSize == false)
                {
                    if (value == true)
                    {
                        try
                        {
                            EnterPressed();
                        }
                        catch (Exception ex)
                        {
                            // Exceptions from EnterPressed, such as step text "." failing to parse
                            // as a decimal, end up here instead of leaving the key-press handler.
                            MessageBox.Show(ex.Message, GlobalVariables.E_UE_Title, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                    }
                }

            }
            get { return enterPressed_txtSampleSize; }
        }

        // 'Enter' pressed on text box txt_LogFilePath
        public static bool EnterPressed_txtLogFilePath
        {
            set
            {

                // This uses the same gate as the step-size property, so Enter in either box
                // reaches the one EnterPressed check.
                if (enterPressed_txtLogFilePath == false)
                {
                    if (value == true)
                    {
                        try
                        {
                            EnterPressed();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, GlobalVariables.E_UE_Title, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }                        
                    }
                }

            }
            get { return enterPressed_txtLogFilePath; }
        }

        // Handles the Enter key pressed in any of the enabled text boxes in frm_ReplayLogFileParser
        static void EnterPressed()
        {
 


            // Both boxes are read from the form stored by Main, so this only works once that form
            // exists.
            string logFile = ReplayLogFileParserGUI.CurrentForm.txt_LogFilePath.Text.Trim();
            string stepSize = ReplayLogFileParserGUI.CurrentForm.txt_StepSize.Text.Trim();

            // The conditions are tested in order, so DecimalValue never parses empty text; "0.000"
            // gives 0 and stops here without a parse.
            if ((!String.IsNullOrEmpty(logFile))
                && (!String.IsNullOrEmpty(stepSize))
                && (ReplayLogFileParserGUI.CurrentForm.txt_StepSize.DecimalValue != 0))
            {

              // Unlike IsValidFileType, this returns false instead of throwing, so a missing or
              // wrong-type file does nothing.
              if (FileExistsAndIsValidType(logFile))
                {
                
                  LogFilePath = logFile;
                  // The box only admits ".", so the step size is parsed with the invariant
                  // culture.
                  SampleStepSize = Double.Parse(stepSize, System.Globalization.CultureInfo.InvariantCulture);
                  // PerformClick runs btn_Parse_Click, which re-reads and revalidates both boxes
                  // itself instead of using the two fields set above.
                  ReplayLogFileParserGUI.CurrentForm.btn_Parse.PerformClick();
                }
            }
        }
    /// <summary>
    /// Returns true only for an existing file whose extension is .csv or .asc in any case, so
    /// "LOG.CSV" passes while "log.txt" or a missing file gives false. The FileInfo constructor can
    /// still throw on an empty path, which EnterPressed rules out first.
    /// </summary>
    public static bool FileExistsAndIsValidType(string logFilePath)
    {
      FileInfo logFileInfo = new FileInfo(logFilePath);
      bool bValidType = false;

      if (logFileInfo.Exists)
      {
        if (String.Compare(CsvFileExt, logFileInfo.Extension, true) == 0)
        {
          bValidType = true;
        }
        else if (String.Compare(AscFileExt, logFileInfo.Extension, true) == 0)
        {
          bValidType = true;
        }
      }

      return bValidType;
    }

        // Checks whether a specified file exists and whether it is of a valid type to be parsed e.g. NOT INI, TXT etc
        public static bool IsValidFileType(string logFilePath, out string fileType)
        {
            // Either returns true with fileType set to the matched extension constant, or throws;
            // no path returns false. The checks run in order: empty path, no extension, file
            // missing, then unsupported extension.
            fileType = "";
            // For an empty path this yields an empty string, and the path check below runs before
            // the extension is used.
            string logFileExtension = Path.GetExtension(logFilePath);
            bool bValidType = false;

            if (!String.IsNullOrEmpty(logFilePath))
            {
                if (!String.IsNullOrEmpty(logFileExtension))
                {
                    if (File.Exists(logFilePath))
                    {
                        if (String.Compare(CsvFileExt, logFileExtension, true) == 0)
                        {
                            fileType = CsvFileExt;
                            bValidType = true;
                        }
                        else if (String.Compare(AscFileExt, logFileExtension, true) == 0)
                        {
                            fileType = AscFileExt;
                            bValidType = true;
                        }
                        else
                        {
                            throw new InvalidFileTypeException(GlobalVariables.E_IFT_Text, logFilePath);
                        }
                    }
                    else
                    {
                        throw new FileNotFoundException(GlobalVariables.E_FNF_Text, logFilePath);
                    }

                }
                else
                {
                    // A path with no extension, such as "C:\logs\run1", throws ArgumentException
                    // rather than InvalidFileTypeException, so the form's generic handlers report
                    // it.
                    throw new ArgumentException(GlobalVariables.E_IFT_Text, logFilePath);
                }
            }
            else
            {
                throw new ArgumentException(GlobalVariables.E_ILP_Text, logFilePath);
            }

            return bValidType;
        }
    }
}
