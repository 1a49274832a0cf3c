// The example host: does the host program's part for the plug-in. It loads the application's
// variables into the host stand-in, joins the value access (002) to it, creates the plug-in's
// BusConfiguration (001) for a base configuration and takes typed commands (see README).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ControlDesk.BusNavigatorInterfacesCD;
using ControlDesk.Common.BusNavigationInterfacesCD;
using torneTec.BusNavigator.Automation.Common;
using torneTec.BusNavigator.BusConfigurationDocument;
using torneTec.BusNavigator.BusConfigurationDocument.Parser.Ldf;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Configuration.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.Common.HelpAccess;
using torneTec.Swamp;

namespace HostExample
{
    public static class Program
    {
        private const string Board = "DS1006";

        private static string sdf;
        private static BusConfiguration configuration;
        private static BusNavigatorValueAccessCD valueAccess;
        private static RealTimeApplication application;
        private static readonly List<IDataSource> dataSources = new List<IDataSource>();
        private static readonly List<HostParts.FreeRawMessage> freeRawMessages = new List<HostParts.FreeRawMessage>();
        private static readonly BlockingCollection<string> lines = new BlockingCollection<string>();

        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length != 1 || !File.Exists(args[0]))
            {
                Console.WriteLine("usage: mono HostExample.exe <base configuration>");
                return 1;
            }

            // The real-time application: <name>.sdf beside the base configuration, its variables
            // (path = value, one a line) in <name>.vars.
            sdf = Path.ChangeExtension(Path.GetFullPath(args[0]), ".sdf");
            var host = new ApplicationClass();
            host.RegisterPlatform(Board.ToLowerInvariant());
            application = host.AddApplication(sdf, 0.001);
            application.Boards["MASTER"] = Board;
            foreach (string line in File.ReadAllLines(Path.ChangeExtension(sdf, ".vars")))
            {
                int equals = line.IndexOf('=');
                if (equals > 0)
                {
                    application.Variables[line.Substring(0, equals).Trim()] = Parse(line.Substring(equals + 1).Trim());
                }
            }
            host.RunApplication(Board.ToLowerInvariant(), sdf);

            valueAccess = new BusNavigatorValueAccessCD();
            IControlDeskPlatformInfo platform = valueAccess;
            platform.SetErrorHandler(new HostParts.ErrorHandler());
            string board = Board;
            if (!platform.InitValueAccess(host, new HostParts.AdapterEvents()) || !platform.LoadApplication(sdf, ref board) || !platform.OnRTApplLoaded(sdf, board))
            {
                Console.WriteLine("The application could not be loaded");
                return 1;
            }

            // The plug-in's records (starts, monitoring specs ...) are printed.
            System.Diagnostics.Trace.Listeners.Add(new System.Diagnostics.TextWriterTraceListener(Console.Out));
            System.Diagnostics.Trace.AutoFlush = true;
            configuration = new BusConfiguration(valueAccess, args[0], new HostParts.LayoutGenerator());
            BusNavigatorServiceProvider.Register<IHelpManager>(new HostParts.HelpManager());
            configuration.IsOnline.Value = true;
            Console.WriteLine($"Loaded {configuration.SystemName}; commands: tree, select <n>, read <path>, write <path> <value>, watch <path>, frm <start path> <count>, release, platform, ldf <file>, dbc <file>, activate <matrix>, gateways, view <name>, start monitor|logger <name>, monitor|filter add|edit|rename|remove|start|stop ..., logger add|edit|remove <name>, replay add <controller> <log file>, replay filter|activate|remove <name>, quit; while a dialog or message box is open: show, set <control> <value>, drop <tree item>, click <button>");

            // Commands are read on their own thread, so that the watchers' timers run here. The
            // thread ends at "quit": one still blocked in a read can hang mono's shutdown. While a
            // command shows a dialog or message box, the next lines answer it (Dialogs).
            new Thread(() => { string l; while ((l = Console.ReadLine()) != null) { lines.Add(l); if (l.Trim() == "quit") break; } lines.CompleteAdding(); }) { IsBackground = true }.Start();
            while (!lines.IsCompleted)
            {
                if (lines.TryTake(out string line, 20))
                {
                    bool going = true;
                    Dialogs.WithDialogs(lines, () => going = Run(line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)));
                    if (!going)
                    {
                        break;
                    }
                }
                Application.DoEvents();
            }
            platform.OnRTApplStopped(board);
            return 0;
        }

        private static bool Run(string[] words)
        {
            if (words.Length == 0)
            {
                return true;
            }
            IBnValueAccess access = valueAccess;
            switch (words[0])
            {
                case "tree":
                    Tree();
                    break;
                case "select" when words.Length == 2 && int.TryParse(words[1], out int index) && index >= 0 && index < dataSources.Count:
                    IDataSource source = dataSources[index];
                    source.Selected = true;
                    Console.WriteLine($"{source.Name} selected: {source.Selected}");
                    break;
                case "read" when words.Length >= 2:
                    string path = Rest(words, 1, words.Length);
                    Console.WriteLine(access.ReadValue(out object value, path) ? $"{path} = {value}" : $"{path}: not readable");
                    break;
                case "write" when words.Length >= 3:
                    Console.WriteLine(access.WriteValue(Parse(words[words.Length - 1]), Rest(words, 1, words.Length - 1)) ? "written" : "not written");
                    break;
                case "watch" when words.Length >= 2:
                    access.AddVariableWatcher(new HostParts.Watcher(), Rest(words, 1, words.Length));
                    Console.WriteLine($"watching {Rest(words, 1, words.Length)}");
                    break;
                case "frm" when words.Length >= 3:
                    for (int i = 0; i < int.Parse(words[words.Length - 1]); i++)
                    {
                        var message = new HostParts.FreeRawMessage();
                        if (!((IBnFreeRawMessageProvider)valueAccess).AllocateFreeRawMessages(message, Rest(words, 1, words.Length - 1), 1))
                        {
                            Console.WriteLine("no free raw message left");
                            break;
                        }
                        freeRawMessages.Add(message);
                        Console.WriteLine($"allocated {message.TrcPath}");
                    }
                    break;
                case "release":
                    foreach (HostParts.FreeRawMessage message in freeRawMessages)
                    {
                        Console.WriteLine($"released {message.TrcPath}: {((IBnFreeRawMessageProvider)valueAccess).DeAllocateFreeRawMessages(message)}");
                    }
                    freeRawMessages.Clear();
                    break;
                case "platform":
                    IControlDeskPlatformInfo platform = valueAccess;
                    platform.GetRegisteredPlatforms(out object platforms);
                    platform.GetCurrentBoard(out string board);
                    platform.GetSamplingRate(out double rate);
                    Console.WriteLine($"platforms: {string.Join(", ", (string[])platforms)}; board: {board}; sampling rate: {rate.ToString(CultureInfo.InvariantCulture)}; running: {platform.IsApplicationRunningOnPlatform(board, sdf)}; animation running: {platform.AnimationIsRunning()}");
                    foreach (string node in application.Boards.Keys)
                    {
                        Console.WriteLine($"node {node}: board {valueAccess.GetBoardName(node)}");
                    }
                    break;
                case "ldf" when words.Length >= 2:
                    var ldf = new LdfReader(Rest(words, 1, words.Length));
                    ldf.Parse();
                    PrintLdf(ldf.CommunicationMatrix);
                    break;
                case "monitor" when words.Length >= 3:
                case "filter" when words.Length >= 3:
                    UserObjectCommands.Run(configuration, words);
                    break;
                case "activate" when words.Length >= 2:
                    TreeCommands.Activate(configuration, Rest(words, 1, words.Length));
                    break;
                case "gateways":
                    TreeCommands.Gateways(configuration, access);
                    break;
                case "view" when words.Length >= 2:
                    TreeCommands.View(configuration, Rest(words, 1, words.Length));
                    break;
                case "start" when words.Length >= 3:
                    TreeCommands.Start(configuration, words[1], Rest(words, 2, words.Length));
                    break;
                case "dbc" when words.Length >= 2:
                    ImportDbc(Rest(words, 1, words.Length));
                    break;
                case "logger" when words.Length >= 3:
                case "replay" when words.Length >= 3:
                    LogReplayCommands.Run(configuration, words);
                    break;
                case "quit":
                    return false;
                default:
                    Console.WriteLine("unknown command");
                    break;
            }
            return true;
        }

        /// <summary>
        /// Prints the tree down to the data sources, numbered for "select".
        /// </summary>
        private static void Tree()
        {
            dataSources.Clear();
            Console.WriteLine(configuration.SystemName);
            foreach (IProcessor processor in configuration.Processors)
            {
                Console.WriteLine($"  {processor.Name}");
                foreach (IHardware hardware in processor.Hardwares)
                {
                    Console.WriteLine($"    {hardware.Name} ({hardware.BusType})");
                    foreach (IController controller in hardware.Controllers)
                    {
                        Console.WriteLine($"      {controller.Name}");
                        foreach (ICommunicationMatrix matrix in controller.CommunicationMatrices)
                        {
                            Console.WriteLine($"        {matrix.Name} (variation {matrix.VariationValue}, active {matrix.Active}, {(matrix as ICommunicationMatrixInternal)?.VariationPath})");
                            foreach (IMessage message in matrix.BusMessages)
                            {
                                Console.WriteLine($"          {message.Name} ({message.ID})");
                                foreach (IPhysicalSignal signal in message.PhysicalSignals)
                                {
                                    Console.WriteLine($"            {signal.Name}");
                                    foreach (IDataSource source in signal.DataSources)
                                    {
                                        Console.WriteLine($"              [{dataSources.Count}] {source.Name} = {source.Value}");
                                        dataSources.Add(source);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Prints the matrix that an LDF file gave: nodes, frames with their signals, codings.
        /// </summary>
        private static void PrintLdf(LdfCommunicationMatrix matrix)
        {
            if (matrix == null)
            {
                Console.WriteLine("no matrix");
                return;
            }
            Console.WriteLine($"{matrix.Name}: LIN {matrix.LangVersion}, {matrix.Speed.ToString(CultureInfo.InvariantCulture)} {matrix.Unit}");
            foreach (LdfNetworkNode node in matrix.NetworkNodes)
            {
                Console.WriteLine($"  node {node.Name}{(node.IsMaster ? " (master)" : "")}");
            }
            foreach (LdfFrame frame in matrix.Frames)
            {
                Console.WriteLine($"  frame {frame.Name} (0x{frame.Id:X}, {frame.ByteLength} bytes, {frame.FrameType})");
                foreach (LdfSignal signal in frame.Signals)
                {
                    Console.WriteLine($"    signal {signal.Name} (offset {signal.Offset}, {signal.BitLength} bits{(signal.LdfCoding != null ? ", " + signal.LdfCoding.Name : "")})");
                }
            }
            foreach (LdfCoding coding in matrix.Codings)
            {
                Console.WriteLine($"  coding {coding.Name} ({coding.CompuConsts.Count} logical, {coding.CompuScale.Count} physical)");
            }
        }

        /// <summary>
        /// Imports a DBC file into a user database (UDDB) matrix on the first CAN controller and prints
        /// its messages and signals.
        /// </summary>
        private static void ImportDbc(string file)
        {
            IController controller = null;
            foreach (IProcessor processor in configuration.Processors)
            {
                foreach (IHardware hardware in processor.Hardwares)
                {
                    foreach (IController candidate in hardware.Controllers)
                    {
                        controller = controller ?? (candidate is torneTec.BusNavigator.Data.Model.Bus.Interfaces.Can.ICanController ? candidate : null);
                    }
                }
            }
            var matrix = new CANUDDBCommunicationMatrix(controller);
            if (controller == null || !matrix.InitFromDBCFile(file))
            {
                Console.WriteLine("not imported");
                return;
            }
            Console.WriteLine($"{matrix.Name} on {controller.Name}");
            foreach (CANUDDBMessage message in (UDDBMessages)matrix.BusMessages)
            {
                Console.WriteLine($"  message {message.Name} (0x{message.ID:X}, {message.MessageTypeInternal})");
                foreach (CANUDDBPhysicalSignal signal in (UDDBPhysicalSignals)message.PhysicalSignals)
                {
                    Console.WriteLine($"    signal {signal.Name} (start {signal.SignalStartBit}, {signal.Length} bits, factor {signal.Factor.ToString(CultureInfo.InvariantCulture)}, offset {signal.Offset.ToString(CultureInfo.InvariantCulture)}, unit '{signal.Unit}')");
                }
            }
        }

        /// <summary>
        /// The words from start up to end (exclusive) joined again: paths may hold blanks.
        /// </summary>
        private static string Rest(string[] words, int start, int end)
        {
            return string.Join(" ", words, start, end - start);
        }

        private static object Parse(string text)
        {
            if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out int number))
            {
                return number;
            }
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out double real) ? (object)real : text;
        }
    }
}
