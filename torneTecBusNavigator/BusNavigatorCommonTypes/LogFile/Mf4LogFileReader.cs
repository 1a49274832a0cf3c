using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;

namespace torneTec.BusNavigator.BusNavigatorCommonTypes.LogFile
{
    /// <summary>
    /// Reads the CAN and CAN FD frames of an ASAM MDF 4 (.mf4) bus log: the channel groups that
    /// hold a composed channel "CAN_DataFrame" (members ID, IDE, DataLength, DataBytes, Dir,
    /// BusChannel; master channel the time), in sorted or unsorted data groups whose data lie in
    /// DT, DL (also headed by an HL block) and DZ blocks. The DLC of a frame is its number of data
    /// bytes, as in the CSV layout. The whole file is one section, dated by the HD block.
    /// </summary>
    internal static class Mf4LogFileReader
    {
        private const string FileId = "MDF     ";
        private const string DataFrame = "CAN_DataFrame";
        private const int HeaderAddress = 64;

        /// <summary>
        /// The frames of all CAN_DataFrame groups, ordered by time, as one section added to
        /// <paramref name="sections"/>. A file without the MDF id block, or a link to a block of
        /// another type than expected, throws a FormatException.
        /// </summary>
        internal static IEnumerable<CANLINLogFileLine> ReadLines(string path, List<LogFileSectionInfo> sections)
        {
            var frames = new List<CANLINLogFileLine>();
            long[] links;
            using (var reader = new BinaryReader(File.OpenRead(path)))
            {
                if (reader.BaseStream.Length < HeaderAddress || Encoding.ASCII.GetString(reader.ReadBytes(8)) != FileId)
                {
                    throw new FormatException(path + " is no MDF 4 file.");
                }
                byte[] header = ReadBlock(reader, HeaderAddress, "##HD", out links);
                for (long group = links[0]; group != 0; group = links[0])
                {
                    byte[] dataGroup = ReadBlock(reader, group, "##DG", out links);
                    ReadDataGroup(reader, dataGroup[0], links, frames);
                }
                sections.Add(SectionInfo(header));
            }
            return frames.OrderBy(frame => frame.Time);
        }

        /// <summary>
        /// Splits the data of one data group into the records of its channel groups (by record id
        /// when <paramref name="recordIdSize"/> is not 0; the records of a VLSD group, length and
        /// bytes, make its signal data) and adds the frames of its CAN_DataFrame groups.
        /// </summary>
        private static void ReadDataGroup(BinaryReader reader, int recordIdSize, long[] dataGroupLinks, List<CANLINLogFileLine> frames)
        {
            var groups = new Dictionary<ulong, long>();
            var records = new Dictionary<long, List<byte[]>>();
            var signalData = new Dictionary<long, MemoryStream>();
            var sizes = new Dictionary<long, int>();
            long[] links;
            for (long group = dataGroupLinks[1]; group != 0; group = links[0])
            {
                byte[] block = ReadBlock(reader, group, "##CG", out links);
                groups[BitConverter.ToUInt64(block, 0)] = group;
                records[group] = new List<byte[]>();
                signalData[group] = (block[16] & 1) != 0 ? new MemoryStream() : null;
                sizes[group] = BitConverter.ToInt32(block, 24) + BitConverter.ToInt32(block, 28);
            }
            byte[] data = ReadData(reader, dataGroupLinks[2], new MemoryStream()).ToArray();
            for (int position = 0; position < data.Length;)
            {
                long group = groups[recordIdSize == 0 ? groups.Keys.Single() : Unsigned(data, position, 0, recordIdSize * 8)];
                position += recordIdSize;
                if (signalData[group] != null)
                {
                    int size = 4 + BitConverter.ToInt32(data, position);
                    signalData[group].Write(data, position, size);
                    position += size;
                }
                else
                {
                    var record = new byte[sizes[group]];
                    Array.Copy(data, position, record, 0, record.Length);
                    records[group].Add(record);
                    position += record.Length;
                }
            }
            foreach (long group in records.Keys)
            {
                ReadFrames(reader, group, records[group], signalData, frames);
            }
        }

        /// <summary>
        /// Adds a frame for each record of a channel group that holds the composed CAN_DataFrame
        /// channel; the data bytes come from the VLSD channel group or the signal data blocks that
        /// DataBytes links to, or without such a link from the record itself (bit count / 8 bytes
        /// at its byte offset), and are cut to DataLength.
        /// </summary>
        private static void ReadFrames(BinaryReader reader, long group, List<byte[]> records, Dictionary<long, MemoryStream> signalData, List<CANLINLogFileLine> frames)
        {
            byte[] time = null, conversion = null;
            var members = new Dictionary<string, byte[]>();
            long dataBytes = 0;
            long[] links, memberLinks, conversionLinks;
            ReadBlock(reader, group, "##CG", out links);
            for (long channel = links[1]; channel != 0; channel = links[0])
            {
                byte[] block = ReadBlock(reader, channel, "##CN", out links);
                if (block[0] == 2)
                {
                    time = block;
                    conversion = links[4] != 0 ? ReadBlock(reader, links[4], "##CC", out conversionLinks) : null;
                }
                for (long member = Text(reader, links[2]) == DataFrame ? links[1] : 0; member != 0; member = memberLinks[0])
                {
                    byte[] memberBlock = ReadBlock(reader, member, "##CN", out memberLinks);
                    string name = Text(reader, memberLinks[2]);
                    name = name.Substring(name.LastIndexOf('.') + 1);
                    members[name] = memberBlock;
                    dataBytes = name == "DataBytes" ? memberLinks[5] : dataBytes;
                }
            }
            if (time == null || !members.ContainsKey("DataBytes"))
            {
                return;
            }
            byte[] bytes = dataBytes == 0 ? null : (signalData.ContainsKey(dataBytes) ? signalData[dataBytes] : ReadData(reader, dataBytes, new MemoryStream())).ToArray();
            foreach (byte[] record in records)
            {
                int offset = bytes != null ? (int)Member(members, "DataBytes", record) + 4 : (int)BitConverter.ToUInt32(members["DataBytes"], 4);
                int length = bytes != null ? BitConverter.ToInt32(bytes, offset - 4) : (int)BitConverter.ToUInt32(members["DataBytes"], 8) / 8;
                var frame = new CANLINLogFileLine();
                frame.Time = Time(record, time, conversion);
                frame.Channel = (uint)Member(members, "BusChannel", record);
                frame.FrameID = (int)Member(members, "ID", record);
                frame.IsExtended = Member(members, "IDE", record) != 0;
                frame.DirectionRx = Member(members, "Dir", record) == 0;
                frame.Data = new byte[Math.Min(length, members.ContainsKey("DataLength") ? (int)Member(members, "DataLength", record) : int.MaxValue)];
                Array.Copy(bytes ?? record, offset, frame.Data, 0, frame.Data.Length);
                frame.Dlc = frame.Data.Length;
                frames.Add(frame);
            }
        }

        /// <summary>
        /// Appends the data of a DT, SD or DZ block, or of the blocks of a DL list and the lists
        /// after it (an HL block leads to its first DL list), to <paramref name="data"/>; a DZ block
        /// is inflated and, for zip type 1, transposed back.
        /// </summary>
        private static MemoryStream ReadData(BinaryReader reader, long address, MemoryStream data)
        {
            if (address == 0)
            {
                return data;
            }
            long[] links;
            string id = BlockId(reader, address);
            byte[] block = ReadBlock(reader, address, "##DT##SD##DZ##DL##HL", out links);
            if (id == "##DL" || id == "##HL")
            {
                foreach (long part in links.Skip(1).Concat(new[] { links[0] }))
                {
                    ReadData(reader, part, data);
                }
            }
            else
            {
                block = id == "##DZ" ? Inflate(block) : block;
                data.Write(block, 0, block.Length);
            }
            return data;
        }

        private static byte[] Inflate(byte[] block)
        {
            int columns = BitConverter.ToInt32(block, 4);
            var data = new byte[BitConverter.ToInt64(block, 8)];
            // zlib data: a 2 byte header before the deflate stream.
            using (var inflater = new DeflateStream(new MemoryStream(block, 24 + 2, block.Length - 24 - 2), CompressionMode.Decompress))
            {
                for (int read = 0, count = 1; read < data.Length && count > 0; read += count)
                {
                    count = inflater.Read(data, read, data.Length - read);
                }
            }
            if (block[2] != 1 || columns == 0)
            {
                return data;
            }
            var original = (byte[])data.Clone();
            int rows = data.Length / columns;
            for (int row = 0; row < rows; row++)
            {
                for (int column = 0; column < columns; column++)
                {
                    original[row * columns + column] = data[column * rows + row];
                }
            }
            return original;
        }

        /// <summary>
        /// The value of a member channel in a record, 0 when the group lacks the member.
        /// </summary>
        private static ulong Member(Dictionary<string, byte[]> members, string name, byte[] record)
        {
            byte[] channel;
            return members.TryGetValue(name, out channel) ? Unsigned(record, (int)BitConverter.ToUInt32(channel, 4), channel[3], (int)BitConverter.ToUInt32(channel, 8)) : 0;
        }

        /// <summary>
        /// The time in seconds: a float or unsigned master value, through a linear conversion when
        /// the master channel has one.
        /// </summary>
        private static double Time(byte[] record, byte[] channel, byte[] conversion)
        {
            int offset = (int)BitConverter.ToUInt32(channel, 4);
            int bits = (int)BitConverter.ToUInt32(channel, 8);
            double value = channel[2] != 4 ? Unsigned(record, offset, channel[3], bits) : bits == 32 ? BitConverter.ToSingle(record, offset) : BitConverter.ToDouble(record, offset);
            return conversion != null && conversion[0] == 1 ? BitConverter.ToDouble(conversion, 24) + BitConverter.ToDouble(conversion, 32) * value : value;
        }

        /// <summary>
        /// A little-endian unsigned value of <paramref name="bits"/> bits from bit
        /// <paramref name="bitOffset"/> of byte <paramref name="byteOffset"/>.
        /// </summary>
        private static ulong Unsigned(byte[] data, int byteOffset, int bitOffset, int bits)
        {
            ulong value = 0;
            for (int i = Math.Min((bitOffset + bits + 7) / 8, 8) - 1; i >= 0; i--)
            {
                value = value << 8 | data[byteOffset + i];
            }
            value >>= bitOffset;
            return bits >= 64 ? value : value & ((1UL << bits) - 1);
        }

        private static string Text(BinaryReader reader, long address)
        {
            long[] links;
            return address == 0 ? string.Empty : Encoding.UTF8.GetString(ReadBlock(reader, address, "##TX", out links)).TrimEnd('\0');
        }

        private static string BlockId(BinaryReader reader, long address)
        {
            reader.BaseStream.Position = address;
            return Encoding.ASCII.GetString(reader.ReadBytes(4));
        }

        /// <summary>
        /// The data of the block at <paramref name="address"/> and its links; throws when the block
        /// is of none of the types in <paramref name="ids"/>.
        /// </summary>
        private static byte[] ReadBlock(BinaryReader reader, long address, string ids, out long[] links)
        {
            string found = BlockId(reader, address);
            if (found.Length != 4 || !found.StartsWith("##") || !ids.Contains(found))
            {
                throw new FormatException("The block at " + address + " is a " + found + " block, not one of " + ids + ".");
            }
            reader.ReadUInt32();
            long length = reader.ReadInt64();
            links = new long[reader.ReadInt64()];
            for (int i = 0; i < links.Length; i++)
            {
                links[i] = reader.ReadInt64();
            }
            return reader.ReadBytes((int)(length - 24 - 8 * links.Length));
        }

        /// <summary>
        /// Date and time of the start of the measurement (hd_start_time_ns): local time when the
        /// time flags say so, otherwise UTC moved by the time zone and daylight saving offsets.
        /// </summary>
        private static LogFileSectionInfo SectionInfo(byte[] header)
        {
            DateTime start = new DateTime(1970, 1, 1).AddTicks((long)(BitConverter.ToUInt64(header, 0) / 100));
            if ((header[12] & 1) == 0 && (header[12] & 2) != 0)
            {
                start = start.AddMinutes(BitConverter.ToInt16(header, 8) + BitConverter.ToInt16(header, 10));
            }
            return new LogFileSectionInfo(start.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture), start.ToString("HH:mm:ss", CultureInfo.InvariantCulture));
        }
    }
}
