/*
 * Reads every matrix of a level 4 MAT file into a dictionary keyed by name; an empty file gives an
 * empty dictionary, and a repeated name makes Dictionary.Add throw.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace BusNavigator.Tests.ReplayLogFileParser
{
    /// <summary>
    /// Reads the matrices of a level 4 MAT file back.
    /// </summary>
    public static class MatFile
    {
        public static Dictionary<string, double[,]> Read(string path)
        {
            var matrices = new Dictionary<string, double[,]>();
            using (var reader = new BinaryReader(File.OpenRead(path)))
            {
                while (reader.BaseStream.Position < reader.BaseStream.Length)
                {
                    // Header fields are type, rows and columns; the following field (the imaginary
                    // flag) is read and discarded.
                    int type = reader.ReadInt32(), rows = reader.ReadInt32(), cols = reader.ReadInt32();
                    reader.ReadInt32();
                    string name = Encoding.ASCII.GetString(reader.ReadBytes(reader.ReadInt32())).TrimEnd('\0');
                    var matrix = new double[rows, cols];
                    // Elements are stored column by column, so the column loop is the outer one.
                    for (int col = 0; col < cols; col++)
                        for (int row = 0; row < rows; row++)
                            matrix[row, col] = reader.ReadDouble();
                    matrices.Add(name, matrix);
                }
            }
            return matrices;
        }
    }
}
