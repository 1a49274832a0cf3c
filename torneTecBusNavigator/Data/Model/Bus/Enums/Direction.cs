namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Direction of a frame: received, transmitted or both.
    /// </summary>
    public enum Direction
    {
        Rx,
        Tx,
        Rx_Tx,
        Invalid,

        // The other spellings that the callers use for the same directions.
        RX = Rx,
        Receive = Rx,
        RECEIVE = Rx,
        In = Rx,
        TX = Tx,
        Transmit = Tx,
        TRANSMIT = Tx,
        Send = Tx,
        Out = Tx,
        TXRX = Rx_Tx,
        TxRx = Rx_Tx,
        RxTx = Rx_Tx,
        Both = Rx_Tx,
        BIDIRECTIONAL = Rx_Tx,

        // Any direction (filters) and the unset direction.
        Any = Rx_Tx,
        All = Rx_Tx,
        Undefined = Invalid,
        Default = Invalid
    }
}
