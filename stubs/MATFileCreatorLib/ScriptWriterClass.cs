// Replacement of the outside COM library torneTec.MATFileCreatorLib: reads a CSV or ASC bus log and
// writes one level 4 MAT matrix for each distinct frame, sampled at the step size.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace torneTec.MATFileCreatorLib
{
    public class ScriptWriterClass : IScriptWriter
    {
        private const int E_ABORT = unchecked((int)0x80004004);
        private const int MaxDataBytes = 8;

        private double m_StepSize = 0.001;

        /// <summary>
        /// One frame of the log.
        /// </summary>
        private class Frame
        {
            public double Time;
            public int Dlc;
            public byte[] Data;
        }

        public void InitializeScriptWriter(string binPath, double stepSize)
        {
            m_StepSize = stepSize;
        }

        public int ConvertToMATFile(string logFilePath, bool confirmOverwrite, out string extraFileParams, out string matFileName)
        {
            extraFileParams = "";
            matFileName = Path.ChangeExtension(logFilePath, ".mat");
            if (m_StepSize <= 0)
            {
                throw new COMException("The step size must be positive.", E_ABORT);
            }
            if (confirmOverwrite && File.Exists(matFileName) &&
                MessageBox.Show("A MAT file with the same name as the selected log file already exists. Do you want the MAT file to be overwritten?",
                    "MAT file exists", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                throw new COMException("Overwriting the MAT file was refused.", E_ABORT);
            }

            // Frames by name, in the order of their first appearance.
            var frames = new Dictionary<string, List<Frame>>();
            var names = new List<string>();
            try
            {
                bool isAsc = String.Compare(Path.GetExtension(logFilePath), ".asc", true) == 0;
                foreach (string line in File.ReadAllLines(logFilePath))
                {
                    string name;
                    Frame frame = isAsc ? ParseAscLine(line, out name) : ParseCsvLine(line, out name);
                    if (frame == null)
                    {
                        continue;
                    }
                    List<Frame> list;
                    if (!frames.TryGetValue(name, out list))
                    {
                        list = new List<Frame>();
                        frames.Add(name, list);
                        names.Add(name);
                    }
                    list.Add(frame);
                }
            }
            catch (Exception ex)
            {
                throw new COMException("The log file could not be read: " + ex.Message, E_ABORT);
            }
            if (names.Count == 0)
            {
                throw new COMException("The log file holds no frames.", E_ABORT);
            }

            double first = Double.MaxValue, last = Double.MinValue;
            foreach (List<Frame> list in frames.Values)
            {
                foreach (Frame frame in list)
                {
                    first = Math.Min(first, frame.Time);
                    last = Math.Max(last, frame.Time);
                }
            }
            int rows = (int)Math.Floor((last - first) / m_StepSize + 1e-9) + 1;

            using (var writer = new BinaryWriter(File.Create(matFileName)))
            {
                foreach (string name in names)
                {
                    List<Frame> list = frames[name];
                    list.Sort((a, b) => a.Time.CompareTo(b.Time));
                    WriteMatrix(writer, name, Sample(list, first, rows));
                }
            }
            return names.Count;
        }

        /// <summary>
        /// One row a step: time, DLC and data bytes 1-8 of the last frame received at or before the step.
        /// </summary>
        private double[,] Sample(List<Frame> list, double first, int rows)
        {
            var matrix = new double[rows, 2 + MaxDataBytes];
            int next = 0;
            Frame current = null;
            for (int row = 0; row < rows; row++)
            {
                double time = first + row * m_StepSize;
                while (next < list.Count && list[next].Time <= time + 1e-9)
                {
                    current = list[next++];
                }
                matrix[row, 0] = time;
                if (current != null)
                {
                    matrix[row, 1] = current.Dlc;
                    for (int i = 0; i < MaxDataBytes && i < current.Data.Length; i++)
                    {
                        matrix[row, 2 + i] = current.Data[i];
                    }
                }
            }
            return matrix;
        }

        /// <summary>
        /// Level 4 MAT matrix: little-endian full double matrix, column by column.
        /// </summary>
        private static void WriteMatrix(BinaryWriter writer, string name, double[,] matrix)
        {
            int rows = matrix.GetLength(0), cols = matrix.GetLength(1);
            byte[] nameBytes = Encoding.ASCII.GetBytes(name + "\0");
            writer.Write(0);
            writer.Write(rows);
            writer.Write(cols);
            writer.Write(0);
            writer.Write(nameBytes.Length);
            writer.Write(nameBytes);
            for (int col = 0; col < cols; col++)
            {
                for (int row = 0; row < rows; row++)
                {
                    writer.Write(matrix[row, col]);
                }
            }
        }

        /// <summary>
        /// The matrix name of a frame: channel and identifier, an extended identifier marked with x.
        /// </summary>
        private static string FrameName(int channel, string identifier)
        {
            bool extended = identifier.EndsWith("x", StringComparison.OrdinalIgnoreCase);
            uint id = UInt32.Parse(extended ? identifier.Substring(0, identifier.Length - 1) : identifier, NumberStyles.HexNumber);
            return String.Format(CultureInfo.InvariantCulture, "Ch{0}_0x{1:X}{2}", channel, id, extended ? "x" : "");
        }

        /// <summary>
        /// ASC line: time channel id Rx|Tx d dlc bytes.
        /// </summary>
        private static Frame ParseAscLine(string line, out string name)
        {
            name = null;
            string[] parts = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            double time;
            int channel, dlc;
            if (parts.Length < 6 || !Double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out time) ||
                !Int32.TryParse(parts[1], out channel) || !(parts[3] == "Rx" || parts[3] == "Tx") ||
                parts[4] != "d" || !Int32.TryParse(parts[5], out dlc))
            {
                return null;
            }
            name = FrameName(channel, parts[2]);
            return new Frame { Time = time, Dlc = dlc, Data = ParseBytes(parts, 6, dlc) };
        }

        /// <summary>
        /// CSV line: Time,Channel,Identifier,Direction,DLC,Data (data bytes in hex, separated by spaces).
        /// Header, section and comment lines are skipped.
        /// </summary>
        private static Frame ParseCsvLine(string line, out string name)
        {
            name = null;
            string[] parts = line.Split(',');
            double time;
            int channel, dlc;
            if (parts.Length < 6 || !Double.TryParse(parts[0].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out time) ||
                !Int32.TryParse(parts[1].Trim(), out channel) || !Int32.TryParse(parts[4].Trim(), out dlc))
            {
                return null;
            }
            string identifier = parts[2].Trim();
            if (identifier.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                identifier = identifier.Substring(2);
            }
            name = FrameName(channel, identifier);
            return new Frame { Time = time, Dlc = dlc, Data = ParseBytes(parts[5].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries), 0, dlc) };
        }

        private static byte[] ParseBytes(string[] parts, int start, int count)
        {
            count = Math.Max(0, Math.Min(count, parts.Length - start));
            var data = new byte[count];
            for (int i = 0; i < count; i++)
            {
                data[i] = Byte.Parse(parts[start + i], NumberStyles.HexNumber);
            }
            return data;
        }
    }
}
