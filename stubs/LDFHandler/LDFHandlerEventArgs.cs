// Replacement of the outside LDF parser component: the event data of LDFHandler (only the members LdfReader reads).
using System;

namespace LDFHandlerEventArgs
{
    /// <summary>
    /// "LIN_description_file;", the first statement of every file.
    /// </summary>
    public class DescriptionFileEventArgs : EventArgs
    {
    }

    public class ProtVersionEventArgs : EventArgs
    {
        /// <summary>
        /// The text between the quotes, e.g. "2.1".
        /// </summary>
        public string Version { get; internal set; }
    }

    public class LangVersionEventArgs : EventArgs
    {
        public string Version { get; internal set; }
    }

    public class SpeedEventArgs : EventArgs
    {
        public double Speed { get; internal set; }

        /// <summary>
        /// The unit written after the speed, "kbps".
        /// </summary>
        public string Unit { get; internal set; }
    }

    public class ChannelNameEventArgs : EventArgs
    {
        public string ChannelName { get; internal set; }
    }

    public class NodeMasterEventArgs : EventArgs
    {
        public string NodeName { get; internal set; }
    }

    public class SlavesEventArgs : EventArgs
    {
        public string NodeName { get; internal set; }
    }

    public class NodeSlavesEventArgs : EventArgs
    {
        public int NumberOfSlaves { get; internal set; }

        public SlavesEventArgs[] Slaves { get; internal set; }
    }

    public class NodeCompositionEventArgs : EventArgs
    {
    }

    public class SubscribeEntriesEventArgs : EventArgs
    {
        public string SubscribedBy { get; internal set; }
    }

    public class SignalEntriesEventArgs : EventArgs
    {
        public string SignalName { get; internal set; }

        /// <summary>
        /// Size in bits.
        /// </summary>
        public int SignalSize { get; internal set; }

        /// <summary>
        /// One value for a scalar signal, one a byte for a byte array signal.
        /// </summary>
        public int NumOfInitValues { get; internal set; }

        public int[] InitValue { get; internal set; }

        public string PublishedBy { get; internal set; }

        public int NumOfSubscribeEntries { get; internal set; }

        public SubscribeEntriesEventArgs[] SubscribeEntry { get; internal set; }
    }

    public class DiagnosticSignalEventArgs : EventArgs
    {
        public string SignalName { get; internal set; }

        public int SignalSize { get; internal set; }

        /// <summary>
        /// The init value; the first byte of an array init value.
        /// </summary>
        public int InitValue { get; internal set; }
    }

    public class DiagnosticSignalsEventArgs : EventArgs
    {
        public DiagnosticSignalEventArgs[] DiagnosticSignal { get; internal set; }
    }

    public class FrameSignalEntriesEventArgs : EventArgs
    {
        public string SignalName { get; internal set; }

        /// <summary>
        /// Bit offset of the signal in the frame.
        /// </summary>
        public int SignalOffset { get; internal set; }
    }

    public class FrameEntriesEventArgs : EventArgs
    {
        public string FrameName { get; internal set; }

        public int FrameId { get; internal set; }

        public string PublishedBy { get; internal set; }

        /// <summary>
        /// Size in bytes.
        /// </summary>
        public int FrameSize { get; internal set; }

        public FrameSignalEntriesEventArgs[] FrameSignalEntry { get; internal set; }
    }

    public class SporadicFramesFramesListsEventArgs : EventArgs
    {
        public string FrameName { get; internal set; }
    }

    public class SporadicFramesEntriesEventArgs : EventArgs
    {
        public SporadicFramesFramesListsEventArgs[] SporadicFramesFramesList { get; internal set; }
    }

    public class EvtTrigFrmListsEventArgs : EventArgs
    {
        public string FrameName { get; internal set; }
    }

    public class EvtTrigFrmEntriesEventArgs : EventArgs
    {
        public string EventTrigFrmName { get; internal set; }

        /// <summary>
        /// The schedule table that resolves collisions; empty where the file names none (LIN 2.0).
        /// </summary>
        public string EventTrigCollisionResolver { get; internal set; }

        public int FrameId { get; internal set; }

        public EvtTrigFrmListsEventArgs[] EvtTrigFrmList { get; internal set; }
    }

    public class DiagFrameEntryEventArgs : EventArgs
    {
        public string SignalName { get; internal set; }

        public int Offset { get; internal set; }
    }

    public class DiagFramesEntryEventArgs : EventArgs
    {
        public string FrameName { get; internal set; }

        public int FrameId { get; internal set; }

        public DiagFrameEntryEventArgs[] Signals { get; internal set; }
    }

    public class DiagFramesListEventArgs : EventArgs
    {
        public DiagFramesEntryEventArgs[] DiagFrames { get; internal set; }
    }

    public class NodeDiagAddrEntriesEventArgs : EventArgs
    {
    }

    public class DynamicFramesEntriesEventArgs : EventArgs
    {
    }

    public class NodeAttributesEventArgs : EventArgs
    {
    }

    public class ScheduleTableListsEventArgs : EventArgs
    {
    }

    public class SignalGroupListsEventArgs : EventArgs
    {
    }

    public class LogicalValuesEventArgs : EventArgs
    {
        public int SignalValue { get; internal set; }

        public string TextInfo { get; internal set; }
    }

    public class PhysicalRangesEventArgs : EventArgs
    {
        public int MinValue { get; internal set; }

        public int MaxValue { get; internal set; }

        public double Scale { get; internal set; }

        public double Offset { get; internal set; }

        /// <summary>
        /// The unit text; empty where the file gives none.
        /// </summary>
        public string TextInfo { get; internal set; }
    }

    public class SignalEncodingEntriesEventArgs : EventArgs
    {
        public LogicalValuesEventArgs[] LogicalValue { get; internal set; }

        public PhysicalRangesEventArgs[] PhysicalRange { get; internal set; }
    }

    public class SignalEncodingListsEventArgs : EventArgs
    {
        public string SignalEncodingTypeName { get; internal set; }

        public SignalEncodingEntriesEventArgs SignalEncodingEntry { get; internal set; }
    }

    public class SignalOrGroupNameListsEventArgs : EventArgs
    {
        public string SignalOrGroupName { get; internal set; }
    }

    public class SignalRepresentationEntriesEventArgs : EventArgs
    {
        public string SignalEncodingTypeName { get; internal set; }

        public SignalOrGroupNameListsEventArgs[] SignalOrGroupNameList { get; internal set; }
    }

    public class ErrorEventArgs : EventArgs
    {
        /// <summary>
        /// File, line and what was expected.
        /// </summary>
        public string Error { get; internal set; }
    }
}
