/*
 * Builds an LdfCommunicationMatrix from a LIN description file by subscribing to the events of an
 * LDFHandler parser and filling in the matrix as each section is reported. The constructor
 * resolves the full path. Parse attaches the handlers, runs the parser and detaches them again,
 * and it logs any exception to the error service instead of rethrowing it. The description-file
 * handler creates the matrix and the other handlers write into it, so it must run first. Nodes
 * must exist before signals, signals before frames, and frames before the sporadic,
 * event-triggered and representation entries that look them up by name. Every name gets the
 * channel postfix appended, and every lookup appends it the same way.
 */
using System;
using System.Collections.Generic;
using System.IO;   
using System.Linq;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Services;
using torneTec.BusNavigator.Internal;
using torneTec.BusNavigator.Services.ErrorService;

namespace torneTec.BusNavigator.BusConfigurationDocument.Parser.Ldf
{
    /// <summary>
    /// Holds one parser and one matrix per instance, so a reader is tied to the single file given
    /// to the constructor. Calling Parse again would build a fresh matrix from that same file.
    /// </summary>
    public class LdfReader
    {
        /// <summary>
        /// Absolute path of the LDF file. Parse passes it to the parser, and the description-file
        /// handler derives the matrix name and file name from it.
        /// </summary>
        private string _fileName = String.Empty;
        /// <summary>
        /// Event-driven parser that reports each LDF section through the handlers below. It is
        /// created once in the constructor and reused by Parse.
        /// </summary>
        private LDFHandler.LDFHandler parser = null;
        
        private LINProtocolVersion _protocolVersion;
       
        /// <summary>
        /// Built during Parse. It stays null until the description-file event arrives, and after a
        /// failed parse it may be only partly filled.
        /// </summary>
        private LdfCommunicationMatrix _ldfCommunicationMatrix;

        public LdfReader(string fileName)
        {
            // Resolving the path here means a relative name is interpreted against the current
            // directory at construction time, not at the moment Parse runs.
            _fileName = Path.GetFullPath(fileName);
            this.parser = new LDFHandler.LDFHandler();
        }

        /// <summary>
        /// Runs one parse of the file. On success the handlers have filled _ldfCommunicationMatrix.
        /// On any exception the message is logged as CommonError.BusDocumentNotParsed with Error
        /// severity and nothing is thrown to the caller, so callers must inspect
        /// CommunicationMatrix to see what was built.
        /// </summary>
        public void Parse()
        {
			// Handlers are attached only for the duration of the parse, so no event from this
			// parser reaches this reader outside Parse.
			ConnectEvents();
            try
            {
                // The handlers run synchronously inside this call and mutate the matrix as
                // sections are reported.
                this.parser.Parse(_fileName);
                DisconnectEvents();
            }
			catch (Exception ex)
			{
                // The exception is reduced to its message and logged. Detaching follows in this
                // branch too, so a failed parse leaves no handlers attached.
                BusNavigatorServiceProvider.GetService<IErrorMessageService>().AddToLogView(Convert.ToInt32(CommonError.BusDocumentNotParsed), Severity.Error, ex.Message);
                DisconnectEvents();
			}
        }

        /// <summary>
        /// Subscribes one handler per parser event. It must be paired with DisconnectEvents,
        /// because subscribing twice would make each handler run twice and add every node, signal
        /// and frame a second time.
        /// </summary>
        private void ConnectEvents()
        {
			this.parser.OnChannelName += new LDFHandler.ChannelNameEventHandler(this.parser_OnChannelName);
            this.parser.OnDescriptionFile += new LDFHandler.DescriptionFileEventHandler(this.parser_OnDescriptionFile);
            this.parser.OnDiagFramesList += new LDFHandler.DiagFramesListEventHandler(this.parser_OnDiagFramesList);
            this.parser.OnDiagnosticSignals += new LDFHandler.DiagnosticSignalsEventHandler(this.parser_OnDiagnosticSignals);
            this.parser.OnDynamicFramesEntries += new LDFHandler.DynamicFramesEntriesEventHandler(this.parser_OnDynamicFramesEntries);
            // OnError is wired to a handler that throws, which turns a reported parse error into
            // an exception that Parse can log.
            this.parser.OnError += new LDFHandler.ErrorEventHandler(this.parser_OnError);
            this.parser.OnEvtTrigFrmEntries += new LDFHandler.EvtTrigFrmEntriesEventHandler(this.parser_OnEvtTrigFrmEntries);
            this.parser.OnFrameEntries += new LDFHandler.FrameEntriesEventHandler(this.parser_OnFrameEntries);
            this.parser.OnLangVersion += new LDFHandler.LangVersionEventHandler(this.parser_OnLangVersion);
            this.parser.OnNodeAttributes += new LDFHandler.NodeAttributesEventHandler(this.parser_OnNodeAttributes);
            this.parser.OnNodeComposition += new LDFHandler.NodeCompositionEventHandler(this.parser_OnNodeComposition);
            this.parser.OnNodeDiagAddrEntries += new LDFHandler.NodeDiagAddrEntriesEventHandler(this.parser_OnNodeDiagAddrEntries);
            this.parser.OnNodeMaster += new LDFHandler.NodeMasterEventHandler(this.parser_OnNodeMaster);
            this.parser.OnNodeSlaves += new LDFHandler.NodeSlavesEventHandler(this.parser_OnNodeSlaves);
            this.parser.OnProtVersion += new LDFHandler.ProtVersionEventHandler(this.parser_OnProtVersion);
            this.parser.OnScheduleTableLists += new LDFHandler.ScheduleTableListsEventHandler(this.parser_OnScheduleTableLists);
            this.parser.OnSignalEncodingLists += new LDFHandler.SignalEncodingListsEventHandler(this.parser_OnSignalEncodingLists);
            this.parser.OnSignalEntries += new LDFHandler.SignalEntriesEventHandler(this.parser_OnSignalEntries);
            this.parser.OnSignalGroupLists += new LDFHandler.SignalGroupListsEventHandler(this.parser_OnSignalGroupLists);
            this.parser.OnSignalRepresentationEntries += new LDFHandler.SignalRepresentationEntriesEventHandler(this.parser_OnSignalRepresentationEntries);
            this.parser.OnSpeed += new LDFHandler.SpeedEventHandler(this.parser_OnSpeed);
            this.parser.OnSporadicFramesEntries += new LDFHandler.SporadicFramesEntriesEventHandler(this.parser_OnSporadicFramesEntries);
        }

        /// <summary>
        /// Removes the handlers that ConnectEvents added. New delegate instances work for removal
        /// because C# delegates compare equal when they have the same target and method.
        /// </summary>
        private void DisconnectEvents()
        {
            this.parser.OnChannelName -= new LDFHandler.ChannelNameEventHandler(this.parser_OnChannelName);
            this.parser.OnDescriptionFile -= new LDFHandler.DescriptionFileEventHandler(this.parser_OnDescriptionFile);
            this.parser.OnDiagFramesList -= new LDFHandler.DiagFramesListEventHandler(this.parser_OnDiagFramesList);
            this.parser.OnDiagnosticSignals -= new LDFHandler.DiagnosticSignalsEventHandler(this.parser_OnDiagnosticSignals);
            this.parser.OnDynamicFramesEntries -= new LDFHandler.DynamicFramesEntriesEventHandler(this.parser_OnDynamicFramesEntries);
            this.parser.OnError -= new LDFHandler.ErrorEventHandler(this.parser_OnError);
            this.parser.OnEvtTrigFrmEntries -= new LDFHandler.EvtTrigFrmEntriesEventHandler(this.parser_OnEvtTrigFrmEntries);
            this.parser.OnFrameEntries -= new LDFHandler.FrameEntriesEventHandler(this.parser_OnFrameEntries);
            this.parser.OnLangVersion -= new LDFHandler.LangVersionEventHandler(this.parser_OnLangVersion);
            this.parser.OnNodeAttributes -= new LDFHandler.NodeAttributesEventHandler(this.parser_OnNodeAttributes);
            this.parser.OnNodeComposition -= new LDFHandler.NodeCompositionEventHandler(this.parser_OnNodeComposition);
            this.parser.OnNodeDiagAddrEntries -= new LDFHandler.NodeDiagAddrEntriesEventHandler(this.parser_OnNodeDiagAddrEntries);
            this.parser.OnNodeMaster -= new LDFHandler.NodeMasterEventHandler(this.parser_OnNodeMaster);
            this.parser.OnNodeSlaves -= new LDFHandler.NodeSlavesEventHandler(this.parser_OnNodeSlaves);
            this.parser.OnProtVersion -= new LDFHandler.ProtVersionEventHandler(this.parser_OnProtVersion);
            this.parser.OnScheduleTableLists -= new LDFHandler.ScheduleTableListsEventHandler(this.parser_OnScheduleTableLists);
            this.parser.OnSignalEncodingLists -= new LDFHandler.SignalEncodingListsEventHandler(this.parser_OnSignalEncodingLists);
            this.parser.OnSignalEntries -= new LDFHandler.SignalEntriesEventHandler(this.parser_OnSignalEntries);
            this.parser.OnSignalGroupLists -= new LDFHandler.SignalGroupListsEventHandler(this.parser_OnSignalGroupLists);
            this.parser.OnSignalRepresentationEntries -= new LDFHandler.SignalRepresentationEntriesEventHandler(this.parser_OnSignalRepresentationEntries);
            this.parser.OnSpeed -= new LDFHandler.SpeedEventHandler(this.parser_OnSpeed);
            this.parser.OnSporadicFramesEntries -= new LDFHandler.SporadicFramesEntriesEventHandler(this.parser_OnSporadicFramesEntries);
        }

        /// <summary>
        /// Result of the last Parse. It is null before any parse and before the description-file
        /// event has fired.
        /// </summary>
        public LdfCommunicationMatrix CommunicationMatrix
        {
            get { return this._ldfCommunicationMatrix; }
        }

        /// <summary>
        /// Starts a new matrix, replacing any earlier one, with empty node, signal, frame and
        /// coding lists. Every later handler adds to these lists, so this event has to precede
        /// them.
        /// </summary>
        void parser_OnDescriptionFile(object oSender, LDFHandlerEventArgs.DescriptionFileEventArgs args)
        {
            this._ldfCommunicationMatrix = new LdfCommunicationMatrix();
            // For a file named body.ldf, Name becomes body and LdfFile becomes body.ldf.
            this._ldfCommunicationMatrix.Name = Path.GetFileNameWithoutExtension(this._fileName);
            this._ldfCommunicationMatrix.LdfFile = Path.GetFileName(this._fileName);

            // The empty postfix means names stay unchanged unless a channel-name event supplies
            // one. Only names built after that event receive the postfix.
            this._ldfCommunicationMatrix.ChannelPostfix = "";

            this._ldfCommunicationMatrix.NetworkNodes = new List<LdfNetworkNode>();
            this._ldfCommunicationMatrix.Signals = new List<LdfSignal>();
            this._ldfCommunicationMatrix.Frames = new List<LdfFrame>();
            this._ldfCommunicationMatrix.Codings = new List<LdfCoding>();
        }

        /// <summary>
        /// Maps the protocol version text to the enum. It is preset to Ldf2_1, so any text other
        /// than 1.3, 2.0, 2.1 or 2.2 (for example 2.3) ends as Ldf2_1. The comparison is an exact
        /// string match.
        /// </summary>
        void parser_OnProtVersion(object oSender, LDFHandlerEventArgs.ProtVersionEventArgs args)
        {
            this._ldfCommunicationMatrix.ProtcolVersion = LINProtocolVersion.Ldf2_1;
            if (args.Version.Equals("1.3"))
            {
                this._ldfCommunicationMatrix.ProtcolVersion = LINProtocolVersion.Ldf1_3;
            }
            else if (args.Version.Equals("2.0"))
            {
                this._ldfCommunicationMatrix.ProtcolVersion = LINProtocolVersion.Ldf2_0;
            }
            else if (args.Version.Equals("2.1"))
            {
                this._ldfCommunicationMatrix.ProtcolVersion = LINProtocolVersion.Ldf2_1;
            }
            else if (args.Version.Equals("2.2"))
            {
                this._ldfCommunicationMatrix.ProtcolVersion = LINProtocolVersion.Ldf2_2;
            }
        }

        void parser_OnLangVersion(object oSender, LDFHandlerEventArgs.LangVersionEventArgs args)
        {
            // Copies the language version text through without interpretation.
            this._ldfCommunicationMatrix.LangVersion = args.Version;
        }

        /// <summary>
        /// Stores the bus speed and its unit exactly as the parser reports them, with no conversion
        /// between units.
        /// </summary>
        void parser_OnSpeed(object oSender, LDFHandlerEventArgs.SpeedEventArgs args)
        {
            this._ldfCommunicationMatrix.Speed = args.Speed;
            this._ldfCommunicationMatrix.Unit = args.Unit;
        }

        /// <summary>
        /// Sets the suffix appended to every name created afterwards. With channel LIN1, a node
        /// Master is stored as MasterLIN1, and lookups such as GetNetworkNodeByName must append
        /// LIN1 to find it.
        /// </summary>
        void parser_OnChannelName(object oSender, LDFHandlerEventArgs.ChannelNameEventArgs args)
        {
            this._ldfCommunicationMatrix.ChannelPostfix = args.ChannelName;
        }

        /// <summary>
        /// Adds the master node with empty signal and frame lists. Those lists are filled later
        /// when signals and frames name this node as publisher or subscriber.
        /// </summary>
        void parser_OnNodeMaster(object oSender, LDFHandlerEventArgs.NodeMasterEventArgs args)
        {
            // The stored name includes the postfix, which is the form every later lookup by node
            // name expects.
            this._ldfCommunicationMatrix.NetworkNodes.Add(new LdfNetworkNode{Name = args.NodeName + this._ldfCommunicationMatrix.ChannelPostfix,
                        IsMaster = true,
                        ReceivingSignals = new List<LdfSignal>(),
                        SendingSignals = new List<LdfSignal>(),
                        ReceivingFrames = new List<LdfFrame>(),
                        SendingFrames = new List<LdfFrame>()});
        }

        /// <summary>
        /// Adds one slave node per reported slave, in order. The loop trusts NumberOfSlaves as the
        /// count of valid entries in Slaves.
        /// </summary>
        void parser_OnNodeSlaves(object oSender, LDFHandlerEventArgs.NodeSlavesEventArgs args)
        {
            // Iterates exactly NumberOfSlaves entries. When it is zero, only the master, if any,
            // is present.
            for (int i = 0; i < args.NumberOfSlaves; i++)
            {
                this._ldfCommunicationMatrix.NetworkNodes.Add(new LdfNetworkNode { Name = args.Slaves[i].NodeName + this._ldfCommunicationMatrix.ChannelPostfix,
                                                                IsMaster = false,
                                                                ReceivingSignals = new List<LdfSignal>(),
                                                                SendingSignals = new List<LdfSignal>(),
                                                                ReceivingFrames = new List<LdfFrame>(),
                                                                SendingFrames = new List<LdfFrame>() });               
            }
        }

        /// <summary>
        /// Creates one signal and links it in both directions: signal to publisher and subscribers,
        /// and each of those nodes back to the signal. Offset is left unset here and is assigned
        /// when a frame or diagnostic frame places the signal.
        /// </summary>
        void parser_OnSignalEntries(object oSender, LDFHandlerEventArgs.SignalEntriesEventArgs args)
        {
            // The name gets the postfix so that later frame and representation entries can find
            // the signal by their own name plus postfix.
            LdfSignal sig = new LdfSignal {Name = args.SignalName + this._ldfCommunicationMatrix.ChannelPostfix,
                                            BitLength = args.SignalSize,
                                            InitialValues = new List<int>(),
                                            ReceivingNodes = new List<LdfNetworkNode>(),
                                            SendingNodes = new List<LdfNetworkNode>()};

            // Copies NumOfInitValues initial values in order. A scalar signal gives one value, and
            // an array signal gives one per byte as reported.
            for (int i = 0; i<args.NumOfInitValues; i++)
            {
                sig.InitialValues.Add(args.InitValue[i]);
            }

            // The publisher must already be a node. GetNetworkNodeByName throws when no name
            // matches, and Parse then logs the exception and stops the build.
            LdfNetworkNode sending = GetNetworkNodeByName(args.PublishedBy + this._ldfCommunicationMatrix.ChannelPostfix);
            sig.SendingNodes.Add(sending);
            sending.SendingSignals.Add(sig);

            // Each subscriber is looked up the same way and must also exist. The signal and the
            // node each record the other.
            for (int i = 0; i < args.NumOfSubscribeEntries; i++)
            {
                LdfNetworkNode receiving = GetNetworkNodeByName(args.SubscribeEntry[i].SubscribedBy + this._ldfCommunicationMatrix.ChannelPostfix);
                sig.ReceivingNodes.Add(receiving);
                receiving.ReceivingSignals.Add(sig);
            }

            // The signal is added to the matrix only after all node links succeed, so a failed
            // lookup leaves it out of Signals.
            this._ldfCommunicationMatrix.Signals.Add(sig);
        }

        /// <summary>
        /// Adds the diagnostic signals as free-standing entries with no node links and Offset 0. A
        /// later diagnostic-frame event finds them by name, sets their offset and attaches the
        /// frame's sender and receiver lists.
        /// </summary>
        void parser_OnDiagnosticSignals(object oSender, LDFHandlerEventArgs.DiagnosticSignalsEventArgs args)
        {
            foreach (LDFHandlerEventArgs.DiagnosticSignalEventArgs signal in args.DiagnosticSignal)
            {
                // Initial values and node lists start empty. BitLength comes from the reported
                // size rather than the fixed 8 bits used when a diagnostic frame has to create a
                // missing signal.
                this._ldfCommunicationMatrix.Signals.Add(new LdfSignal 
                {                    
                    BitLength = signal.SignalSize, 
                    InitialValues = new List<int>(),
                    Name = signal.SignalName + this._ldfCommunicationMatrix.ChannelPostfix,
                    Offset = 0,
                    ReceivingNodes = new List<LdfNetworkNode>(),
                    SendingNodes = new List<LdfNetworkNode>()
                });
            }
        }

        void parser_OnDiagnosticSignals_del(object oSender, LDFHandlerEventArgs.DiagnosticSignalsEventArgs args)
        {
            foreach (LDFHandlerEventArgs.DiagnosticSignalEventArgs diagSignal in args.DiagnosticSignal)
            {
                if (diagSignal.SignalName.StartsWith("Master", StringComparison.CurrentCultureIgnoreCase))
                {
                    LdfFrame diagReq = this.GetFrameByName("MasterReq" + this._ldfCommunicationMatrix.ChannelPostfix);
                    if (diagReq == null)
                    {
                        diagReq = new LdfFrame
                        {
                            Id = MasterReqId,
                            Name = "MasterReq" + this._ldfCommunicationMatrix.ChannelPostfix,
                            ByteLength = 8,
                            ReceivingNodes = new List<LdfNetworkNode>(),
                            SenderNodes = new List<LdfNetworkNode>(),
                            FrameType = LINFrameType.Diagnostic,
                            AssociatedFrames = null,
                            LdfSchedule = null,
                            Signals = new List<LdfSignal>()
                        };
                        this._ldfCommunicationMatrix.Frames.Add(diagReq);
                        diagReq.SenderNodes = this._ldfCommunicationMatrix.NetworkNodes.Where(a => a.IsMaster).ToList();
                        diagReq.ReceivingNodes = this._ldfCommunicationMatrix.NetworkNodes.Where(a => !a.IsMaster).ToList();

                        foreach (LdfNetworkNode node in diagReq.SenderNodes)
                        {
                            node.SendingFrames.Add(diagReq);
                        }
                        foreach (LdfNetworkNode node in diagReq.ReceivingNodes)
                        {
                            node.ReceivingFrames.Add(diagReq);
                        }
                    }
                    LdfSignal diagSig = new LdfSignal
                    {
                        Name = diagSignal.SignalName + this._ldfCommunicationMatrix.ChannelPostfix,
                        BitLength = diagSignal.SignalSize,
                        InitialValues = new List<int>(),
                        ReceivingNodes = diagReq.ReceivingNodes,
                        SendingNodes = diagReq.SenderNodes
                    };
                    diagSig.InitialValues.Add(diagSignal.InitValue);
                    diagReq.Signals.Add(diagSig);

                    foreach (LdfNetworkNode node in diagReq.SenderNodes)
                    {
                        node.SendingSignals.Add(diagSig);
                    }
                    foreach (LdfNetworkNode node in diagReq.ReceivingNodes)
                    {
                        node.ReceivingSignals.Add(diagSig);
                    }
                    this._ldfCommunicationMatrix.Signals.Add(diagSig);
                }
                else if (diagSignal.SignalName.StartsWith("Slave", StringComparison.CurrentCultureIgnoreCase))
                {
                    LdfFrame diagResp = this.GetFrameByName("SlaveResp" + this._ldfCommunicationMatrix.ChannelPostfix);
                    if (diagResp == null)
                    {
                        diagResp = new LdfFrame
                        {
                            Id = SlaveRespId,
                            Name = "SlaveResp" + this._ldfCommunicationMatrix.ChannelPostfix,
                            ByteLength = 8,
                            ReceivingNodes = new List<LdfNetworkNode>(),
                            SenderNodes = new List<LdfNetworkNode>(),
                            FrameType = LINFrameType.Diagnostic,
                            AssociatedFrames = null,
                            LdfSchedule = null,
                            Signals = new List<LdfSignal>()
                        };
                        this._ldfCommunicationMatrix.Frames.Add(diagResp);
                        diagResp.SenderNodes = this._ldfCommunicationMatrix.NetworkNodes.Where(a => !a.IsMaster).ToList();
                        diagResp.ReceivingNodes = this._ldfCommunicationMatrix.NetworkNodes.Where(a => a.IsMaster).ToList();

                        foreach (LdfNetworkNode node in diagResp.SenderNodes)
                        {
                            node.SendingFrames.Add(diagResp);
                        }
                        foreach (LdfNetworkNode node in diagResp.ReceivingNodes)
                        {
                            node.ReceivingFrames.Add(diagResp);
                        }
                    }
                    LdfSignal diagSig = new LdfSignal
                    {
                        Name = diagSignal.SignalName + this._ldfCommunicationMatrix.ChannelPostfix,
                        BitLength = diagSignal.SignalSize,
                        InitialValues = new List<int>(),
                        ReceivingNodes = diagResp.ReceivingNodes,
                        SendingNodes = diagResp.SenderNodes
                    };
                    diagSig.InitialValues.Add(diagSignal.InitValue);
                    diagResp.Signals.Add(diagSig);

                    foreach (LdfNetworkNode node in diagResp.SenderNodes)
                    {
                        node.SendingSignals.Add(diagSig);
                    }
                    foreach (LdfNetworkNode node in diagResp.ReceivingNodes)
                    {
                        node.ReceivingSignals.Add(diagSig);
                    }
                    this._ldfCommunicationMatrix.Signals.Add(diagSig);
                }
            }
        }

        /// <summary>
        /// Builds an unconditional frame. The sender is the named publisher. The receivers are the
        /// union of the receivers of every signal placed in the frame. Signals must therefore be
        /// defined before their frames, or their receivers are missing.
        /// </summary>
        void parser_OnFrameEntries(object oSender, LDFHandlerEventArgs.FrameEntriesEventArgs args)
        {
            LdfFrame frame = new LdfFrame
            {
                Id = args.FrameId,
                Name = args.FrameName + this._ldfCommunicationMatrix.ChannelPostfix,
                ByteLength = args.FrameSize,
                ReceivingNodes = new List<LdfNetworkNode>(),
                SenderNodes = new List<LdfNetworkNode>(),
                FrameType = LINFrameType.Unconditional,
                AssociatedFrames = null,
                LdfSchedule = null,
                Signals = new List<LdfSignal>()
            };
            // The frame is added to the matrix before the publisher lookup, so it stays in Frames
            // even if that lookup throws.
            this._ldfCommunicationMatrix.Frames.Add(frame);

            // Throws when the publisher is not a node. Parse catches the exception and logs it.
            LdfNetworkNode sending = GetNetworkNodeByName(args.PublishedBy + this._ldfCommunicationMatrix.ChannelPostfix);
            frame.SenderNodes.Add(sending);
            
            // Each signal entry places a known signal in the frame. Names that do not match any
            // signal are skipped without error.
            foreach (LDFHandlerEventArgs.FrameSignalEntriesEventArgs entry in args.FrameSignalEntry)
            {
                LdfSignal signal = this.GetSignalByName(entry.SignalName + this._ldfCommunicationMatrix.ChannelPostfix);
                if (signal != null)
                {
                    // Offset lives on the signal itself. If one signal appears in two frames, the
                    // later frame's offset remains.
                    signal.Offset = entry.SignalOffset;
                    frame.Signals.Add(signal);
                    foreach (LdfNetworkNode node in signal.ReceivingNodes)
                    {
                        // The check keeps each receiver once. If two signals share a subscriber,
                        // that node is added only once.
                        if (!frame.ReceivingNodes.Contains(node))
                        {
                            frame.ReceivingNodes.Add(node);
                        }
                    }
                }
            }
            
            // Node back-links are made only after the receiver set is complete, so each receiver
            // gets the frame exactly once.
            sending.SendingFrames.Add(frame);
            foreach (LdfNetworkNode node in frame.ReceivingNodes)
            {
                node.ReceivingFrames.Add(frame);
            }
        }

        

        /// <summary>
        /// Marks existing frames as sporadic by changing their type in place. No new frame is
        /// created.
        /// </summary>
        void parser_OnSporadicFramesEntries(object oSender, LDFHandlerEventArgs.SporadicFramesEntriesEventArgs args)
        {
            foreach (LDFHandlerEventArgs.SporadicFramesFramesListsEventArgs frame in args.SporadicFramesFramesList)
            {
                // Each listed name must already be a frame. Otherwise GetFrameByName returns null,
                // the assignment throws, and Parse logs it.
                LdfFrame ldfFrame = this.GetFrameByName(frame.FrameName + this._ldfCommunicationMatrix.ChannelPostfix);
                ldfFrame.FrameType = LINFrameType.Sporadic;
            }
        }

        /// <summary>
        /// Builds an event-triggered frame from its associated frames, unless a frame with that
        /// name already exists, in which case the event changes nothing.
        /// </summary>
        void parser_OnEvtTrigFrmEntries(object oSender, LDFHandlerEventArgs.EvtTrigFrmEntriesEventArgs args)
        {
            LdfFrame frame = GetFrameByName(args.EventTrigFrmName + this._ldfCommunicationMatrix.ChannelPostfix);
            // The null check means an event-triggered entry whose name is already a frame is
            // ignored entirely, including its associated list and resolver.
            if (frame == null)
            {
                frame = new LdfFrame
                {
                    Id = args.FrameId,
                    Name = args.EventTrigFrmName + this._ldfCommunicationMatrix.ChannelPostfix,                    
                    ReceivingNodes = new List<LdfNetworkNode>(),
                    SenderNodes = new List<LdfNetworkNode>(),
                    FrameType = LINFrameType.EventTriggered,
                    AssociatedFrames = null,
                    LdfSchedule = null,
                    Signals = new List<LdfSignal>()
                };
                // Associated frames are resolved by name at this point, so they must already be
                // defined. Names that do not resolve are skipped, and they contribute neither
                // length nor nodes.
                frame.AssociatedFrames = new List<LdfFrame>();
                Int32 bytelength = 0;                
                foreach (LDFHandlerEventArgs.EvtTrigFrmListsEventArgs associatedFrameArg in args.EvtTrigFrmList)
                {
                    LdfFrame associatedFrame = GetFrameByName(associatedFrameArg.FrameName + this._ldfCommunicationMatrix.ChannelPostfix);
                    if (associatedFrame != null)
                    {
                        // The length is the largest of the associated frames that were found, since
                        // only one of them is carried at a time. Example: two associated 2-byte
                        // frames give 2; names not yet defined as frames add nothing.
                        bytelength = Math.Max(bytelength, associatedFrame.ByteLength);
                        frame.AssociatedFrames.Add(associatedFrame);
                        foreach (LdfNetworkNode node in associatedFrame.SenderNodes)
                        {
                            frame.SenderNodes.Add(node);
                        }
                        foreach (LdfNetworkNode node in associatedFrame.ReceivingNodes)
                        {
                            frame.ReceivingNodes.Add(node);
                        }
                    }
                }
                // With no associated frames found, the length stays 0.
                frame.ByteLength = bytelength;
                // The collision resolver name is stored as the schedule name. No schedule table
                // lookup is made here.
                frame.LdfSchedule = new LdfSchedule() { Name = args.EventTrigCollisionResolver };
                this._ldfCommunicationMatrix.Frames.Add(frame);
            }
        }

        /// <summary>
        /// Creates one 8-byte diagnostic frame per entry and wires its nodes by ID. For the
        /// master-request ID, the master sends and the slaves receive. For the slave-response ID,
        /// the slaves send and the master receives. Node lists are computed from the nodes present
        /// at this point.
        /// </summary>
        void parser_OnDiagFramesList(object oSender, LDFHandlerEventArgs.DiagFramesListEventArgs args)
        {
            foreach (LDFHandlerEventArgs.DiagFramesEntryEventArgs diagFrame in args.DiagFrames)
            {
                LdfFrame frame = new LdfFrame
                {
                    Id = diagFrame.FrameId,
                    Name = diagFrame.FrameName + this._ldfCommunicationMatrix.ChannelPostfix,                                      
                    ByteLength = 8,
                    FrameType = LINFrameType.Diagnostic,                   
                    AssociatedFrames = null,
                    LdfSchedule = null,
                    Signals = new List<LdfSignal>()
                };
                this._ldfCommunicationMatrix.Frames.Add(frame);
                // Sender and receiver lists are taken from IsMaster at this moment. Nodes added
                // after this event are not part of the frame.
                if (diagFrame.FrameId == LdfReader.MasterReqId)
                {
                    frame.SenderNodes = this._ldfCommunicationMatrix.NetworkNodes.Where(a => a.IsMaster).ToList();
                    frame.ReceivingNodes = this._ldfCommunicationMatrix.NetworkNodes.Where(a => !a.IsMaster).ToList();
                }
                else if (diagFrame.FrameId == LdfReader.SlaveRespId)
                {
                    frame.SenderNodes = this._ldfCommunicationMatrix.NetworkNodes.Where(a => !a.IsMaster).ToList();
                    frame.ReceivingNodes = this._ldfCommunicationMatrix.NetworkNodes.Where(a => a.IsMaster).ToList();
                }

                foreach (LdfNetworkNode node in frame.SenderNodes)
                {
                    node.SendingFrames.Add(frame);
                }
                foreach (LdfNetworkNode node in frame.ReceivingNodes)
                {
                    node.ReceivingFrames.Add(frame);
                }

                // Each diagnostic signal named in the frame is reused when it already exists, for
                // example from the diagnostic-signals event, or is otherwise created with 8 bits
                // and added to the matrix.
                foreach (LDFHandlerEventArgs.DiagFrameEntryEventArgs diagSignal in diagFrame.Signals)
                {
                    LdfSignal signal = this.GetSignalByName(diagSignal.SignalName + this._ldfCommunicationMatrix.ChannelPostfix);
                    
                    // A missing signal is created here so that the frame always gets one entry for
                    // each of its listed names.
                    if (signal == null)
                    {
                        signal = new LdfSignal 
                        { 
                            BitLength = 8, 
                            InitialValues = new List<int>(), 
                            Name = diagSignal.SignalName + this._ldfCommunicationMatrix.ChannelPostfix,
                            ReceivingNodes = new List<LdfNetworkNode>(), SendingNodes = new List<LdfNetworkNode>()                          
                        };
                        this._ldfCommunicationMatrix.Signals.Add(signal);
                    }
                    // Offset comes from the frame entry and replaces the 0 set by the
                    // diagnostic-signals handler.
                    signal.Offset = diagSignal.Offset;
                    // The signal is given the frame's own list objects, not copies, so a later
                    // change to the frame's sender or receiver list also shows on the signal.
                    signal.SendingNodes = frame.SenderNodes;
                    signal.ReceivingNodes = frame.ReceivingNodes;
                    frame.Signals.Add(signal);                    

                    foreach (LdfNetworkNode node in frame.SenderNodes)
                    {
                        node.SendingSignals.Add(signal);
                    }
                    foreach (LdfNetworkNode node in frame.ReceivingNodes)
                    {
                        node.ReceivingSignals.Add(signal);
                    }
                }
            }
        }

        void parser_OnNodeAttributes(object oSender, LDFHandlerEventArgs.NodeAttributesEventArgs args)
        {
            // not required yet
        }

        void parser_OnScheduleTableLists(object oSender, LDFHandlerEventArgs.ScheduleTableListsEventArgs args)
        {
            // not required yet
        }

        /// <summary>
        /// Turns one encoding type into a coding named with the postfix. Each logical value becomes
        /// a single-point CompuConst, and each physical range becomes a CompuScale.
        /// </summary>
        void parser_OnSignalEncodingLists(object oSender, LDFHandlerEventArgs.SignalEncodingListsEventArgs args)
        {
            LdfCoding code = new LdfCoding
            {
                Name = args.SignalEncodingTypeName + this._ldfCommunicationMatrix.ChannelPostfix,
                CompuConsts = new List<LdfCompuConst>(), CompuScale = new List<LdfCompuScale>()
            };

            foreach (LDFHandlerEventArgs.LogicalValuesEventArgs logicalValue in args.SignalEncodingEntry.LogicalValue)
            {
                // A logical value covers one raw value, so both limits are the same. For example,
                // value 3 with text On gives limits 3 to 3.
                LdfCompuConst compuConst = new LdfCompuConst
                {
                    LowerLimit = logicalValue.SignalValue,
                    UpperLimit = logicalValue.SignalValue,                    
                    ValueText = logicalValue.TextInfo
                };
                code.CompuConsts.Add(compuConst);
            }

            // Each physical range keeps its raw min and max along with scale, offset and unit
            // text, unchanged.
            foreach (LDFHandlerEventArgs.PhysicalRangesEventArgs physicalValue in args.SignalEncodingEntry.PhysicalRange)
            {
                LdfCompuScale compuScale = new LdfCompuScale
                {
                    LowerLimit = physicalValue.MinValue,
                    UpperLimit = physicalValue.MaxValue,
                    Scale = physicalValue.Scale,
                    Offset = physicalValue.Offset,
                    Unit = physicalValue.TextInfo
                };
                code.CompuScale.Add(compuScale);
            }

            this._ldfCommunicationMatrix.Codings.Add(code);
        }

        /// <summary>
        /// Assigns a coding to each listed signal. Encodings must be defined first, or the coding
        /// is null.
        /// </summary>
        void parser_OnSignalRepresentationEntries(object oSender, LDFHandlerEventArgs.SignalRepresentationEntriesEventArgs args)
        {
            // If no coding has this name, coding is null and the matched signals get a null
            // LdfCoding.
            LdfCoding coding = GetCodingByName(args.SignalEncodingTypeName + this._ldfCommunicationMatrix.ChannelPostfix);
             foreach (LDFHandlerEventArgs.SignalOrGroupNameListsEventArgs signalOrGroup in args.SignalOrGroupNameList)
            {
                // Only names that match a signal are assigned. Other names, such as signal group
                // names, are skipped.
                LdfSignal signal = GetSignalByName(signalOrGroup.SignalOrGroupName + this._ldfCommunicationMatrix.ChannelPostfix);
                if (signal != null)
                {
                    signal.LdfCoding = coding;
                }
            }
        }

        void parser_OnSignalGroupLists(object oSender, LDFHandlerEventArgs.SignalGroupListsEventArgs args)
        {
            // not required yet
        }

        void parser_OnNodeDiagAddrEntries(object oSender, LDFHandlerEventArgs.NodeDiagAddrEntriesEventArgs args)
        {
            // not required yet
        }

        void parser_OnNodeComposition(object oSender, LDFHandlerEventArgs.NodeCompositionEventArgs args)
        {
            // not required yet
        }

        /// <summary>
        /// Converts a parser error report into an exception carrying the parser's text, so that
        /// Parse can log it.
        /// </summary>
        void parser_OnError(object oSender, LDFHandlerEventArgs.ErrorEventArgs args)
        {
            throw new Exception(args.Error);
        }

        void parser_OnDynamicFramesEntries(object oSender, LDFHandlerEventArgs.DynamicFramesEntriesEventArgs args)
        {
            // not required yet
        }

        /// <summary>
        /// Returns the first coding whose name equals codingName exactly, using an ordinal and
        /// case-sensitive comparison, or null when none matches.
        /// </summary>
        private LdfCoding GetCodingByName(string codingName)
        {
            IEnumerable<LdfCoding> result = this._ldfCommunicationMatrix.Codings.Where(a => a.Name.Equals(codingName));
            if (result.Count() > 0)
                return result.First();
            
            return null;
        }

        /// <summary>
        /// Unlike the other lookups, this one does not return null: First throws
        /// InvalidOperationException when no node has this name, and Parse logs that exception.
        /// </summary>
        private LdfNetworkNode GetNetworkNodeByName(string nodeName)
        {           
                return this._ldfCommunicationMatrix.NetworkNodes.Where(a => a.Name.Equals(nodeName)).First();                
        }

        /// <summary>
        /// Returns the first frame with exactly this name, or null. Callers use the null result to
        /// decide whether to create a frame.
        /// </summary>
        private LdfFrame GetFrameByName(string name)
        {
            IEnumerable<LdfFrame> frames = this._ldfCommunicationMatrix.Frames.Where(a => a.Name.Equals(name));
            if (frames.Count() > 0)
                return frames.First();

            return null;
        }

        /// <summary>
        /// Returns the first signal with exactly this name, or null. Frame and representation
        /// handlers skip null results, while the diagnostic-frame handler creates a new signal.
        /// </summary>
        private LdfSignal GetSignalByName(string name)
        {
            IEnumerable<LdfSignal> signals = this._ldfCommunicationMatrix.Signals.Where(a => a.Name.Equals(name));
            if (signals.Count() > 0)
                return signals.First();

            return null;
        }

        /// <summary>
        /// Frame IDs that select the direction of a diagnostic frame in parser_OnDiagFramesList:
        /// master request and slave response.
        /// </summary>
        private const int MasterReqId = 0x3c;
        private const int SlaveRespId = 0x3d;        
    }
}
