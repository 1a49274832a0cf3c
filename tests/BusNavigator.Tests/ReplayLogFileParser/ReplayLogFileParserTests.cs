/*
 * These tests run the log parser form on an STA thread. They type a log path, trigger conversion
 * by button or Enter key, and read back the MAT and count files written beside the log. Message
 * boxes are answered and their captions returned by Sta.CloseMessageBoxes. A private static flag
 * is set through reflection to simulate a running conversion.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace BusNavigator.Tests.ReplayLogFileParser
{
    public class ReplayLogFileParserTests
    {
        /// <summary>
        /// ASC log: two frames on standard id 123 at 0.000 and 0.004, and one extended-id frame at
        /// 0.0025.
        /// </summary>
        private const string AscLog =
            "date Sun Dec 13 10:00:00 am 2026\n" +
            "base hex  timestamps absolute\n" +
            "Begin Triggerblock Sun Dec 13 10:00:00 am 2026\n" +
            "   0.000000 1  123             Rx   d 2 01 02\n" +
            "   0.002500 1  1ABCDEFx        Tx   d 1 FF\n" +
            "   0.004000 1  123             Rx   d 2 03 04\n" +
            "End TriggerBlock\n";

        /// <summary>
        /// CSV log: two frames on channel 2, id 0x7FF, at 0.010 and 0.020, three bytes each.
        /// </summary>
        private const string CsvLog =
            "Time,Channel,Identifier,Direction,DLC,Data\n" +
            "Section,1,2026-12-13,10:00:00\n" +
            "0.010,2,0x7FF,Rx,3,0A 0B 0C\n" +
            "0.020,2,0x7FF,Rx,3,0D 0E 0F\n";

        /// <summary>
        /// A new folder with a lowercase path: the form lowers the path that it converts.
        /// </summary>
        private static string NewLog(string name, string text)
        {
            string folder = Path.Combine(Path.GetTempPath(), "rlfp" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// Creates, shows and disposes the form on its own STA thread; failures in the body are
        /// rethrown on the test thread by Sta.Run.
        /// </summary>
        private static void WithForm(Action<frm_ReplayLogFileParser> body)
        {
            Sta.Run(() =>
            {
                // Points the TORNETEC_ROOT environment variable to the temp folder before the form
                // is created.
                Environment.SetEnvironmentVariable("TORNETEC_ROOT", Path.GetTempPath());
                using (var form = new frm_ReplayLogFileParser())
                {
                    // The parser reaches the form through this static, so it is set before any
                    // conversion starts.
                    ReplayLogFileParserGUI.GUIform = form;
                    form.Show();
                    // Processes pending window messages, so the form has finished showing before
                    // the body runs.
                    Application.DoEvents();
                    body(form);
                }
            });
        }

        private static void PressEnter(Control box)
        {
            // OnKeyPress is protected, so it is invoked through reflection with a carriage return;
            // the box's KeyPress handlers then run as for a typed Enter.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(box, new object[] { new KeyPressEventArgs('\r') });
        }

        [Fact]
        public void ParseButtonConvertsAscLogToMatFileAndCountFile()
        {
            string log = NewLog("log.asc", AscLog);
            string status = null;
            WithForm(form =>
            {
                form.txt_LogFilePath.Text = log;
                form.btn_Parse.PerformClick();
                status = form.statusbar_label.Text;
            });

            string mat = Path.ChangeExtension(log, ".mat");
            Assert.StartsWith("Successfully created MAT file: " + mat + "; Processing time (s): ", status);
            // The count file holds 2, matching the two matrices, one per channel and identifier
            // pair.
            Assert.Equal("2", File.ReadAllText(Path.ChangeExtension(log, ".txt")).Trim());
            var matrices = MatFile.Read(mat);
            Assert.Equal(2, matrices.Count);
            // Matrix names follow the pattern Ch<channel>_0x<identifier>, with the extended id
            // keeping its suffix.
            double[,] std = matrices["Ch1_0x123"], ext = matrices["Ch1_0x1ABCDEFx"];
            // Five rows are the time steps 0.000 to 0.004; the ten columns are time, DLC and eight
            // data bytes.
            Assert.Equal(5, std.GetLength(0));
            Assert.Equal(10, std.GetLength(1));
            // Row 3 at 0.003 still holds the frame from 0.000 (DLC 2, bytes 1 and 2); row 4 at
            // 0.004 takes the new frame.
            Assert.Equal(new double[] { 0.003, 2, 1, 2 }, new[] { std[3, 0], std[3, 1], std[3, 2], std[3, 3] });
            Assert.Equal(new double[] { 0.004, 2, 3, 4 }, new[] { std[4, 0], std[4, 1], std[4, 2], std[4, 3] });
            // Before the extended frame arrives at 0.0025, row 2 (0.002) shows DLC 0; row 3 holds
            // DLC 1 and byte 255.
            Assert.Equal(0, ext[2, 1]);
            Assert.Equal(new double[] { 1, 255 }, new[] { ext[3, 1], ext[3, 2] });
        }

        [Fact]
        public void EnterInLogPathBoxConvertsCsvLog()
        {
            string log = NewLog("log.csv", CsvLog);
            WithForm(form =>
            {
                form.txt_LogFilePath.Text = log;
                // With step 0.005, the frames at 0.010 and 0.020 give rows at 0.010, 0.015 and
                // 0.020.
                form.txt_StepSize.Text = "0.005";
                PressEnter(form.txt_LogFilePath);
            });

            Assert.Equal("1", File.ReadAllText(Path.ChangeExtension(log, ".txt")).Trim());
            double[,] frame = MatFile.Read(Path.ChangeExtension(log, ".mat"))["Ch2_0x7FF"];
            Assert.Equal(3, frame.GetLength(0));
            // Row 1 at 0.015 holds the first frame's bytes 0x0A-0x0C; row 2 at 0.020 takes the
            // second frame's bytes 0x0D-0x0F.
            Assert.Equal(new double[] { 0.015, 3, 10, 11, 12 }, new[] { frame[1, 0], frame[1, 1], frame[1, 2], frame[1, 3], frame[1, 4] });
            Assert.Equal(new double[] { 3, 13, 14, 15 }, new[] { frame[2, 1], frame[2, 2], frame[2, 3], frame[2, 4] });

            // The box admits only "." as separator, also where the culture writes a comma.
            string commaLog = NewLog("log.csv", CsvLog);
            WithForm(form =>
            {
                // Changes the culture of the STA thread only, the one the form runs on; the test
                // thread keeps its culture.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
                form.txt_LogFilePath.Text = commaLog;
                form.txt_StepSize.Text = "0.005";
                // No message box appears, and the output below has the same three rows as under
                // the default culture.
                Assert.Empty(Sta.CloseMessageBoxes(() => PressEnter(form.txt_LogFilePath)));
            });
            Assert.Equal(3, MatFile.Read(Path.ChangeExtension(commaLog, ".mat"))["Ch2_0x7FF"].GetLength(0));
        }

        [Fact]
        public void InvalidTypeAndMissingFileShowTheirErrorBoxes()
        {
            string text = NewLog("log.txt", CsvLog);
            string missing = Path.Combine(Path.GetDirectoryName(text), "missing.csv");
            WithForm(form =>
            {
                form.txt_LogFilePath.Text = text;
                // A .txt log is refused as an invalid type; a missing .csv file then brings the
                // file-not-found box.
                Assert.Equal(new[] { GlobalVariables.E_IFT_Title }, Sta.CloseMessageBoxes(() => form.btn_Parse.PerformClick()));
                form.txt_LogFilePath.Text = missing;
                Assert.Equal(new[] { GlobalVariables.E_FNF_Title }, Sta.CloseMessageBoxes(() => form.btn_Parse.PerformClick()));
                // Neither refused attempt writes a status text.
                Assert.Equal("", form.statusbar_label.Text);
            });
            Assert.False(File.Exists(Path.ChangeExtension(text, ".mat")));
        }

        [Fact]
        public void ExitIsRefusedWhileConversionRuns()
        {
            // The flag is static, so it is set through reflection on no instance, and it must be
            // reset in finally, or later tests would see a conversion still running.
            FieldInfo parsing = typeof(frm_ReplayLogFileParser).GetField("m_bParsingInProgress", BindingFlags.Static | BindingFlags.NonPublic);
            WithForm(form =>
            {
                parsing.SetValue(null, true);
                try
                {
                    form.btn_Exit.PerformClick();
                    // Exit only reports the running conversion in the status bar; the form stays
                    // open.
                    Assert.Equal(GlobalVariables.ParsingInProgress, form.statusbar_label.Text);
                    Assert.True(form.Visible);
                }
                finally
                {
                    parsing.SetValue(null, false);
                }
            });
        }
    }
}
