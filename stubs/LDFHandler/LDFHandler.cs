// Replacement of the outside LDF parser component: reads a LIN description file (LIN 1.3 to 2.2)
// and reports its content through events, in file order.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using LDFHandlerEventArgs;
using ErrorEventArgs = LDFHandlerEventArgs.ErrorEventArgs;

namespace LDFHandler
{
    public delegate void DescriptionFileEventHandler(object oSender, DescriptionFileEventArgs args);
    public delegate void ProtVersionEventHandler(object oSender, ProtVersionEventArgs args);
    public delegate void LangVersionEventHandler(object oSender, LangVersionEventArgs args);
    public delegate void SpeedEventHandler(object oSender, SpeedEventArgs args);
    public delegate void ChannelNameEventHandler(object oSender, ChannelNameEventArgs args);
    public delegate void NodeMasterEventHandler(object oSender, NodeMasterEventArgs args);
    public delegate void NodeSlavesEventHandler(object oSender, NodeSlavesEventArgs args);
    public delegate void NodeCompositionEventHandler(object oSender, NodeCompositionEventArgs args);
    public delegate void SignalEntriesEventHandler(object oSender, SignalEntriesEventArgs args);
    public delegate void DiagnosticSignalsEventHandler(object oSender, DiagnosticSignalsEventArgs args);
    public delegate void FrameEntriesEventHandler(object oSender, FrameEntriesEventArgs args);
    public delegate void SporadicFramesEntriesEventHandler(object oSender, SporadicFramesEntriesEventArgs args);
    public delegate void EvtTrigFrmEntriesEventHandler(object oSender, EvtTrigFrmEntriesEventArgs args);
    public delegate void DiagFramesListEventHandler(object oSender, DiagFramesListEventArgs args);
    public delegate void NodeDiagAddrEntriesEventHandler(object oSender, NodeDiagAddrEntriesEventArgs args);
    public delegate void DynamicFramesEntriesEventHandler(object oSender, DynamicFramesEntriesEventArgs args);
    public delegate void NodeAttributesEventHandler(object oSender, NodeAttributesEventArgs args);
    public delegate void ScheduleTableListsEventHandler(object oSender, ScheduleTableListsEventArgs args);
    public delegate void SignalGroupListsEventHandler(object oSender, SignalGroupListsEventArgs args);
    public delegate void SignalEncodingListsEventHandler(object oSender, SignalEncodingListsEventArgs args);
    public delegate void SignalRepresentationEntriesEventHandler(object oSender, SignalRepresentationEntriesEventArgs args);
    public delegate void ErrorEventHandler(object oSender, ErrorEventArgs args);

    /// <summary>
    /// Parses one LDF a call. Each statement is reported as soon as it is read, so a syntax error
    /// raises OnError after the events of everything before it, and ends the parse there.
    /// Names are passed on as written; references between them are not checked here.
    /// </summary>
    public class LDFHandler
    {
        public event DescriptionFileEventHandler OnDescriptionFile;
        public event ProtVersionEventHandler OnProtVersion;
        public event LangVersionEventHandler OnLangVersion;
        public event SpeedEventHandler OnSpeed;
        public event ChannelNameEventHandler OnChannelName;
        public event NodeMasterEventHandler OnNodeMaster;
        public event NodeSlavesEventHandler OnNodeSlaves;
        public event NodeCompositionEventHandler OnNodeComposition;
        public event SignalEntriesEventHandler OnSignalEntries;
        public event DiagnosticSignalsEventHandler OnDiagnosticSignals;
        public event FrameEntriesEventHandler OnFrameEntries;
        public event SporadicFramesEntriesEventHandler OnSporadicFramesEntries;
        public event EvtTrigFrmEntriesEventHandler OnEvtTrigFrmEntries;
        public event DiagFramesListEventHandler OnDiagFramesList;
        public event NodeDiagAddrEntriesEventHandler OnNodeDiagAddrEntries;
        public event DynamicFramesEntriesEventHandler OnDynamicFramesEntries;
        public event NodeAttributesEventHandler OnNodeAttributes;
        public event ScheduleTableListsEventHandler OnScheduleTableLists;
        public event SignalGroupListsEventHandler OnSignalGroupLists;
        public event SignalEncodingListsEventHandler OnSignalEncodingLists;
        public event SignalRepresentationEntriesEventHandler OnSignalRepresentationEntries;
        public event ErrorEventHandler OnError;

        private LdfLexer m_Lexer;

        /// <summary>
        /// Reads the file; an unreadable file throws the IO exception, a syntax error raises OnError.
        /// </summary>
        public void Parse(string fullPath)
        {
            m_Lexer = new LdfLexer(File.ReadAllText(fullPath), Path.GetFileName(fullPath));
            try
            {
                ParseFile();
            }
            catch (LdfSyntaxException ex)
            {
                OnError?.Invoke(this, new ErrorEventArgs { Error = ex.Message });
            }
        }

        private void ParseFile()
        {
            Expect("LIN_description_file");
            Expect(";");
            OnDescriptionFile?.Invoke(this, new DescriptionFileEventArgs());
            while (m_Lexer.Peek().Kind != LdfTokenKind.End)
            {
                LdfToken keyword = m_Lexer.Peek();
                switch (ExpectName())
                {
                    case "LIN_protocol_version":
                        ProtVersionEventArgs protVersion = new ProtVersionEventArgs { Version = ExpectAssignedString() };
                        OnProtVersion?.Invoke(this, protVersion);
                        break;
                    case "LIN_language_version":
                        LangVersionEventArgs langVersion = new LangVersionEventArgs { Version = ExpectAssignedString() };
                        OnLangVersion?.Invoke(this, langVersion);
                        break;
                    case "LIN_speed":
                        Expect("=");
                        SpeedEventArgs speed = new SpeedEventArgs { Speed = ExpectReal(), Unit = ExpectWord("kbps") };
                        Expect(";");
                        OnSpeed?.Invoke(this, speed);
                        break;
                    case "Channel_name":
                        ChannelNameEventArgs channelName = new ChannelNameEventArgs { ChannelName = ExpectAssignedString() };
                        OnChannelName?.Invoke(this, channelName);
                        break;
                    case "Nodes":
                        ParseNodes();
                        break;
                    case "composite":
                        ParseComposite();
                        break;
                    case "Signals":
                        ParseSignals();
                        break;
                    case "Diagnostic_signals":
                        ParseDiagnosticSignals();
                        break;
                    case "Frames":
                        ParseFrames();
                        break;
                    case "Sporadic_frames":
                        ParseSporadicFrames();
                        break;
                    case "Event_triggered_frames":
                        ParseEventTriggeredFrames();
                        break;
                    case "Diagnostic_frames":
                        ParseDiagnosticFrames();
                        break;
                    case "Diagnostic_addresses":
                        ParseDiagnosticAddresses();
                        break;
                    case "Dynamic_frames":
                        ParseDynamicFrames();
                        break;
                    case "Node_attributes":
                        ParseNodeAttributes();
                        break;
                    case "Schedule_tables":
                        ParseScheduleTables();
                        break;
                    case "Signal_groups":
                        ParseSignalGroups();
                        break;
                    case "Signal_encoding_types":
                        ParseSignalEncodingTypes();
                        break;
                    case "Signal_representation":
                        ParseSignalRepresentation();
                        break;
                    default:
                        throw m_Lexer.Error(keyword.Line, String.Format("unknown section '{0}'", keyword.Text));
                }
            }
        }

        /// <summary>
        /// Master: name, time base ms, jitter ms [, bits, tolerance %]; Slaves: name, ...;
        /// </summary>
        private void ParseNodes()
        {
            Expect("{");
            while (!Accept("}"))
            {
                LdfToken keyword = m_Lexer.Peek();
                string kind = ExpectName();
                Expect(":");
                if (kind == "Master")
                {
                    NodeMasterEventArgs master = new NodeMasterEventArgs { NodeName = ExpectName() };
                    Expect(",");
                    ExpectReal();
                    ExpectWord("ms");
                    Expect(",");
                    ExpectReal();
                    ExpectWord("ms");
                    if (Accept(","))
                    {
                        ExpectInt();
                        ExpectWord("bits");
                        Expect(",");
                        ExpectReal();
                        Expect("%");
                    }
                    Expect(";");
                    OnNodeMaster?.Invoke(this, master);
                }
                else if (kind == "Slaves")
                {
                    List<SlavesEventArgs> slaves = new List<SlavesEventArgs>();
                    do
                    {
                        slaves.Add(new SlavesEventArgs { NodeName = ExpectName() });
                    }
                    while (Accept(","));
                    Expect(";");
                    OnNodeSlaves?.Invoke(this, new NodeSlavesEventArgs { NumberOfSlaves = slaves.Count, Slaves = slaves.ToArray() });
                }
                else
                {
                    throw m_Lexer.Error(keyword.Line, String.Format("'Master' or 'Slaves' expected, found '{0}'", keyword.Text));
                }
            }
        }

        /// <summary>
        /// composite { configuration name { composite_node { logical_node, ... } ... } ... }
        /// </summary>
        private void ParseComposite()
        {
            Expect("{");
            while (!Accept("}"))
            {
                ExpectWord("configuration");
                ExpectName();
                Expect("{");
                while (!Accept("}"))
                {
                    ExpectName();
                    Expect("{");
                    ExpectNameList();
                    Expect("}");
                }
                OnNodeComposition?.Invoke(this, new NodeCompositionEventArgs());
            }
        }

        /// <summary>
        /// name: size, init value or { byte, ... }, publisher [, subscriber ...];
        /// </summary>
        private void ParseSignals()
        {
            Expect("{");
            while (!Accept("}"))
            {
                SignalEntriesEventArgs signal = new SignalEntriesEventArgs { SignalName = ExpectName() };
                Expect(":");
                signal.SignalSize = ExpectInt();
                Expect(",");
                signal.InitValue = ExpectInitValue();
                signal.NumOfInitValues = signal.InitValue.Length;
                Expect(",");
                signal.PublishedBy = ExpectName();
                List<SubscribeEntriesEventArgs> subscribers = new List<SubscribeEntriesEventArgs>();
                while (Accept(","))
                {
                    subscribers.Add(new SubscribeEntriesEventArgs { SubscribedBy = ExpectName() });
                }
                Expect(";");
                signal.NumOfSubscribeEntries = subscribers.Count;
                signal.SubscribeEntry = subscribers.ToArray();
                OnSignalEntries?.Invoke(this, signal);
            }
        }

        /// <summary>
        /// name: size, init value; one event for the section.
        /// </summary>
        private void ParseDiagnosticSignals()
        {
            Expect("{");
            List<DiagnosticSignalEventArgs> signals = new List<DiagnosticSignalEventArgs>();
            while (!Accept("}"))
            {
                DiagnosticSignalEventArgs signal = new DiagnosticSignalEventArgs { SignalName = ExpectName() };
                Expect(":");
                signal.SignalSize = ExpectInt();
                Expect(",");
                signal.InitValue = ExpectInitValue()[0];
                Expect(";");
                signals.Add(signal);
            }
            OnDiagnosticSignals?.Invoke(this, new DiagnosticSignalsEventArgs { DiagnosticSignal = signals.ToArray() });
        }

        /// <summary>
        /// name: id, publisher [, size] { signal, offset; ... }. Without a size (LIN 1.3) the id gives
        /// it: 2 bytes below 0x20, 4 below 0x30, else 8.
        /// </summary>
        private void ParseFrames()
        {
            Expect("{");
            while (!Accept("}"))
            {
                FrameEntriesEventArgs frame = new FrameEntriesEventArgs { FrameName = ExpectName() };
                Expect(":");
                frame.FrameId = ExpectInt();
                Expect(",");
                frame.PublishedBy = ExpectName();
                frame.FrameSize = Accept(",") ? ExpectInt() : (frame.FrameId < 0x20 ? 2 : frame.FrameId < 0x30 ? 4 : 8);
                List<FrameSignalEntriesEventArgs> signals = new List<FrameSignalEntriesEventArgs>();
                Expect("{");
                while (!Accept("}"))
                {
                    FrameSignalEntriesEventArgs signal = new FrameSignalEntriesEventArgs { SignalName = ExpectName() };
                    Expect(",");
                    signal.SignalOffset = ExpectInt();
                    Expect(";");
                    signals.Add(signal);
                }
                frame.FrameSignalEntry = signals.ToArray();
                OnFrameEntries?.Invoke(this, frame);
            }
        }

        /// <summary>
        /// name: frame, ...;
        /// </summary>
        private void ParseSporadicFrames()
        {
            Expect("{");
            while (!Accept("}"))
            {
                ExpectName();
                Expect(":");
                List<SporadicFramesFramesListsEventArgs> frames = new List<SporadicFramesFramesListsEventArgs>();
                foreach (string name in ExpectNameList())
                {
                    frames.Add(new SporadicFramesFramesListsEventArgs { FrameName = name });
                }
                Expect(";");
                OnSporadicFramesEntries?.Invoke(this, new SporadicFramesEntriesEventArgs { SporadicFramesFramesList = frames.ToArray() });
            }
        }

        /// <summary>
        /// name: [collision resolving schedule table,] id, frame, ...; (LIN 2.0 has no table)
        /// </summary>
        private void ParseEventTriggeredFrames()
        {
            Expect("{");
            while (!Accept("}"))
            {
                EvtTrigFrmEntriesEventArgs frame = new EvtTrigFrmEntriesEventArgs { EventTrigFrmName = ExpectName(), EventTrigCollisionResolver = String.Empty };
                Expect(":");
                if (m_Lexer.Peek().Kind == LdfTokenKind.Name)
                {
                    frame.EventTrigCollisionResolver = ExpectName();
                    Expect(",");
                }
                frame.FrameId = ExpectInt();
                List<EvtTrigFrmListsEventArgs> frames = new List<EvtTrigFrmListsEventArgs>();
                Expect(",");
                foreach (string name in ExpectNameList())
                {
                    frames.Add(new EvtTrigFrmListsEventArgs { FrameName = name });
                }
                Expect(";");
                frame.EvtTrigFrmList = frames.ToArray();
                OnEvtTrigFrmEntries?.Invoke(this, frame);
            }
        }

        /// <summary>
        /// name: id { signal, offset; ... }; one event for the section.
        /// </summary>
        private void ParseDiagnosticFrames()
        {
            Expect("{");
            List<DiagFramesEntryEventArgs> frames = new List<DiagFramesEntryEventArgs>();
            while (!Accept("}"))
            {
                DiagFramesEntryEventArgs frame = new DiagFramesEntryEventArgs { FrameName = ExpectName() };
                Expect(":");
                frame.FrameId = ExpectInt();
                List<DiagFrameEntryEventArgs> signals = new List<DiagFrameEntryEventArgs>();
                Expect("{");
                while (!Accept("}"))
                {
                    DiagFrameEntryEventArgs signal = new DiagFrameEntryEventArgs { SignalName = ExpectName() };
                    Expect(",");
                    signal.Offset = ExpectInt();
                    Expect(";");
                    signals.Add(signal);
                }
                frame.Signals = signals.ToArray();
                frames.Add(frame);
            }
            OnDiagFramesList?.Invoke(this, new DiagFramesListEventArgs { DiagFrames = frames.ToArray() });
        }

        /// <summary>
        /// LIN 1.3: node: address;
        /// </summary>
        private void ParseDiagnosticAddresses()
        {
            Expect("{");
            while (!Accept("}"))
            {
                ExpectName();
                Expect(":");
                ExpectInt();
                Expect(";");
                OnNodeDiagAddrEntries?.Invoke(this, new NodeDiagAddrEntriesEventArgs());
            }
        }

        /// <summary>
        /// id, ...; one event for the section.
        /// </summary>
        private void ParseDynamicFrames()
        {
            Expect("{");
            do
            {
                ExpectInt();
            }
            while (Accept(","));
            Expect(";");
            Expect("}");
            OnDynamicFramesEntries?.Invoke(this, new DynamicFramesEntriesEventArgs());
        }

        /// <summary>
        /// node { attribute = value, ...; configurable_frames { frame [= id]; ... } ... }, one event a node.
        /// A value is a name, a string or a number with an optional unit (ms, %).
        /// </summary>
        private void ParseNodeAttributes()
        {
            Expect("{");
            while (!Accept("}"))
            {
                ExpectName();
                Expect("{");
                while (!Accept("}"))
                {
                    ExpectName();
                    if (Accept("{"))
                    {
                        while (!Accept("}"))
                        {
                            ExpectName();
                            if (Accept("="))
                            {
                                ExpectInt();
                            }
                            Expect(";");
                        }
                        continue;
                    }
                    Expect("=");
                    do
                    {
                        LdfToken value = m_Lexer.Next();
                        if (value.Kind == LdfTokenKind.Number && !Accept("%") && m_Lexer.Peek().Kind == LdfTokenKind.Name)
                        {
                            m_Lexer.Next();
                        }
                        else if (value.Kind != LdfTokenKind.Number && value.Kind != LdfTokenKind.Name && value.Kind != LdfTokenKind.String)
                        {
                            throw Expected(value, "value");
                        }
                    }
                    while (Accept(","));
                    Expect(";");
                }
                OnNodeAttributes?.Invoke(this, new NodeAttributesEventArgs());
            }
        }

        /// <summary>
        /// table { command [{ argument, ... }] delay time ms; ... }, one event a table.
        /// A command is a frame name, MasterReq, SlaveResp or a node configuration command.
        /// </summary>
        private void ParseScheduleTables()
        {
            Expect("{");
            while (!Accept("}"))
            {
                ExpectName();
                Expect("{");
                while (!Accept("}"))
                {
                    ExpectName();
                    if (Accept("{"))
                    {
                        do
                        {
                            LdfToken argument = m_Lexer.Next();
                            if (argument.Kind != LdfTokenKind.Number && argument.Kind != LdfTokenKind.Name)
                            {
                                throw Expected(argument, "argument");
                            }
                        }
                        while (Accept(","));
                        Expect("}");
                    }
                    ExpectWord("delay");
                    ExpectReal();
                    ExpectWord("ms");
                    Expect(";");
                }
                OnScheduleTableLists?.Invoke(this, new ScheduleTableListsEventArgs());
            }
        }

        /// <summary>
        /// group: size { signal, offset; ... }, one event a group.
        /// </summary>
        private void ParseSignalGroups()
        {
            Expect("{");
            while (!Accept("}"))
            {
                ExpectName();
                Expect(":");
                ExpectInt();
                Expect("{");
                while (!Accept("}"))
                {
                    ExpectName();
                    Expect(",");
                    ExpectInt();
                    Expect(";");
                }
                OnSignalGroupLists?.Invoke(this, new SignalGroupListsEventArgs());
            }
        }

        /// <summary>
        /// type { logical_value, value [, "text"]; physical_value, min, max, scale, offset [, "unit"];
        /// bcd_value; ascii_value; ... }, one event a type.
        /// </summary>
        private void ParseSignalEncodingTypes()
        {
            Expect("{");
            while (!Accept("}"))
            {
                string name = ExpectName();
                List<LogicalValuesEventArgs> logicalValues = new List<LogicalValuesEventArgs>();
                List<PhysicalRangesEventArgs> physicalRanges = new List<PhysicalRangesEventArgs>();
                Expect("{");
                while (!Accept("}"))
                {
                    LdfToken keyword = m_Lexer.Peek();
                    switch (ExpectName())
                    {
                        case "logical_value":
                            Expect(",");
                            LogicalValuesEventArgs logicalValue = new LogicalValuesEventArgs { SignalValue = ExpectInt(), TextInfo = String.Empty };
                            if (Accept(","))
                            {
                                logicalValue.TextInfo = ExpectString();
                            }
                            logicalValues.Add(logicalValue);
                            break;
                        case "physical_value":
                            Expect(",");
                            PhysicalRangesEventArgs range = new PhysicalRangesEventArgs { MinValue = ExpectInt() };
                            Expect(",");
                            range.MaxValue = ExpectInt();
                            Expect(",");
                            range.Scale = ExpectReal();
                            Expect(",");
                            range.Offset = ExpectReal();
                            range.TextInfo = Accept(",") ? ExpectString() : String.Empty;
                            physicalRanges.Add(range);
                            break;
                        case "bcd_value":
                        case "ascii_value":
                            break;
                        default:
                            throw m_Lexer.Error(keyword.Line, String.Format("unknown encoding '{0}'", keyword.Text));
                    }
                    Expect(";");
                }
                OnSignalEncodingLists?.Invoke(this, new SignalEncodingListsEventArgs
                {
                    SignalEncodingTypeName = name,
                    SignalEncodingEntry = new SignalEncodingEntriesEventArgs { LogicalValue = logicalValues.ToArray(), PhysicalRange = physicalRanges.ToArray() }
                });
            }
        }

        /// <summary>
        /// type: signal or group, ...;
        /// </summary>
        private void ParseSignalRepresentation()
        {
            Expect("{");
            while (!Accept("}"))
            {
                SignalRepresentationEntriesEventArgs representation = new SignalRepresentationEntriesEventArgs { SignalEncodingTypeName = ExpectName() };
                Expect(":");
                List<SignalOrGroupNameListsEventArgs> names = new List<SignalOrGroupNameListsEventArgs>();
                foreach (string name in ExpectNameList())
                {
                    names.Add(new SignalOrGroupNameListsEventArgs { SignalOrGroupName = name });
                }
                Expect(";");
                representation.SignalOrGroupNameList = names.ToArray();
                OnSignalRepresentationEntries?.Invoke(this, representation);
            }
        }

        /// <summary>
        /// An integer or { byte, ... }.
        /// </summary>
        private int[] ExpectInitValue()
        {
            List<int> values = new List<int>();
            if (Accept("{"))
            {
                do
                {
                    values.Add(ExpectInt());
                }
                while (Accept(","));
                Expect("}");
            }
            else
            {
                values.Add(ExpectInt());
            }
            return values.ToArray();
        }

        /// <summary>
        /// = "text";
        /// </summary>
        private string ExpectAssignedString()
        {
            Expect("=");
            string text = ExpectString();
            Expect(";");
            return text;
        }

        private List<string> ExpectNameList()
        {
            List<string> names = new List<string>();
            do
            {
                names.Add(ExpectName());
            }
            while (Accept(","));
            return names;
        }

        private LdfSyntaxException Expected(LdfToken found, string what)
        {
            return m_Lexer.Error(found.Line, String.Format("{0} expected, found '{1}'", what, found.Text));
        }

        private bool Accept(string symbol)
        {
            LdfToken token = m_Lexer.Peek();
            if ((token.Kind == LdfTokenKind.Symbol || token.Kind == LdfTokenKind.Name) && token.Text == symbol)
            {
                m_Lexer.Next();
                return true;
            }
            return false;
        }

        private void Expect(string symbol)
        {
            if (!Accept(symbol))
            {
                throw Expected(m_Lexer.Peek(), "'" + symbol + "'");
            }
        }

        private string ExpectWord(string word)
        {
            Expect(word);
            return word;
        }

        private string ExpectName()
        {
            LdfToken token = m_Lexer.Next();
            if (token.Kind != LdfTokenKind.Name)
            {
                throw Expected(token, "name");
            }
            return token.Text;
        }

        private string ExpectString()
        {
            LdfToken token = m_Lexer.Next();
            if (token.Kind != LdfTokenKind.String)
            {
                throw Expected(token, "string");
            }
            return token.Text;
        }

        /// <summary>
        /// A decimal or 0x hexadecimal integer.
        /// </summary>
        private int ExpectInt()
        {
            LdfToken token = m_Lexer.Next();
            int value;
            if (token.Kind == LdfTokenKind.Number)
            {
                if (token.Text.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                    ? Int32.TryParse(token.Text.Substring(2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out value)
                    : Int32.TryParse(token.Text, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out value))
                {
                    return value;
                }
            }
            throw Expected(token, "integer");
        }

        private double ExpectReal()
        {
            LdfToken token = m_Lexer.Next();
            double value;
            if (token.Kind == LdfTokenKind.Number && !token.Text.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                && Double.TryParse(token.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            {
                return value;
            }
            throw Expected(token, "number");
        }
    }
}
