using System.ComponentModel;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// represents file format of the settings file. 
    /// 
    /// Because of the different names the implementation is intentionally redundant of the operative interface <see cref="ICommunicationMatrixSettings"/>
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class CommunicationMatrixSettings : ICommunicationMatrixSettings
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Protocol version.
        /// </summary>
        /// <value>
        /// Version of the protocol used.
        /// </value>
        public string ProtocolVersion { get; set; }

        /// <summary>
        /// Gets or sets the maximum frame length. Combined bitcount of Dataframe, and idle length
        /// </summary>
        public long? MaxFrameLength { get; set; }

        /// <summary>
        /// Bit order of the signal logic descriptions.
        /// </summary>
        public bool? IsHighLowBitOrder { get; set; }

        /// <summary>
        /// the bus type of the configuration
        /// </summary>
        public torneTec.BusNavigator.Data.Model.Bus.Enums.BusType? Protocol { get; set; }

        /// <summary>
        /// the bit counting policy
        /// </summary>
        public FLEXRAY.BitCountingPolicy? BitCountingPolicy { get; set; }

        /// <summary>
        /// Gets or sets the speed of the communication in bit per second
        /// </summary>
        public long? Speed { get; set; }

        /// <summary>
        /// Gets or sets the Speed for Baudrate Data Frame: kBit/s
        /// </summary>
        public long? CanFdBaudrate { get; set; }

        #endregion
    }

}
