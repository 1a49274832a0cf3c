namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// A bus message of a communication matrix.
    /// </summary>
    public interface IBnMessage
    {
        IBnDataSources CheckSumAlgorithm { get; set; }

        /// <summary>
        /// Configured messages are registered with the experiment.
        /// </summary>
        bool Configured { get; set; }

        Direction Direction { get; }

        string ECU { get; set; }

        /// <summary>
        /// Opens the receive view of the message.
        /// </summary>
        void GenerateRXView();

        /// <summary>
        /// Opens the transmit view of the message.
        /// </summary>
        void GenerateTXView();

        int ID { get; set; }

        bool IsEnableRXReadOnlyRawBytes { get; }

        bool IsEnableTXReadOnlyRawBytes { get; }

        bool IsEnableTXReadWriteRawBytes { get; }

        int Length { get; set; }

        MessageType MessageType { get; }

        string Name { get; }

        object Parent { get; set; }

        IBnPhysicalSignals PhysicalSignals { get; }

        ProtocolType ProtocolType { get; }

        IBnStrings RECUs { get; }

        string RXLayoutName { get; set; }

        bool RXViewVisible { get; set; }

        IBnMessageRawSignals RawSignals { get; }

        bool ReadOnly { get; set; }

        IBnStrings SendECU { get; }

        string TXLayoutName { get; set; }

        bool TXViewVisible { get; set; }
    }
}
