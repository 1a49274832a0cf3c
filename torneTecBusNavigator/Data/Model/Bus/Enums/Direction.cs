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

        /// <summary>
        /// No direction set.
        /// </summary>
        Invalid
    }
}
