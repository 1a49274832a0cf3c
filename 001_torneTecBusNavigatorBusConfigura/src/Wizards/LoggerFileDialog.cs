/*
 * Wraps a Windows Forms save dialog for choosing a log file, seeded from an existing path; callers
 * show it and, unless it is cancelled, read the chosen path through TryGetFileName.
 */
using System;
using System.IO;
using System.Windows.Forms;


namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards
{
    // Use the SaveFileDialog from System.Windows.Forms instead of the SaveFileDialog from Microsoft.Win32 to provide filters with more than one extension.   
    internal class LoggerFileDialog
    {
        private readonly SaveFileDialog saveFileDialog;

        public LoggerFileDialog(string fileName, string filter, int initialFilterIndex, string defaultExtension)
        {

            // OverwritePrompt is off, so picking an existing file asks for no confirmation;
            // AddExtension lets the dialog add an extension when the typed name lacks one.
            saveFileDialog = new SaveFileDialog
            {
                OverwritePrompt = false,
                Filter = filter,
                Title = "Specify Logfile",
                FilterIndex = initialFilterIndex,
                DefaultExt = defaultExtension,
                AddExtension = true
            };

            // If FileInfo rejects the path, for example because it has invalid characters, the
            // catch skips both presets and the dialog opens with its own default folder and an
            // empty name.
            try
            {
                var logFileInfo = new FileInfo(fileName);

                if (logFileInfo.Directory != null && logFileInfo.Directory.Exists)
                {
                    saveFileDialog.InitialDirectory = logFileInfo.Directory.FullName;
                }

                saveFileDialog.FileName = logFileInfo.FullName;
            }
            catch (Exception)
            {
                // No valid log file path entered => ignore
            }


        }

        internal DialogResult ShowDialog()
        {
            return saveFileDialog.ShowDialog();
        }

        /// <summary>
        /// Reports failure instead of throwing: an IOException from reading FileName returns false
        /// with its message, and fileName stays empty.
        /// </summary>
        internal bool TryGetFileName(out string fileName, out string exceptionMessage)
        {
            fileName = string.Empty;
            exceptionMessage = string.Empty;

            try
            {
                fileName = saveFileDialog.FileName;
            }
            catch (IOException e)
            {
                exceptionMessage = e.Message;
                return false;
            }

            return true;
        }
    }
}
