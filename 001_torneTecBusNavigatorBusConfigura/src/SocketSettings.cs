/*
 * Holds the addressing, transport, port and IP settings of one Ethernet socket as a plain property
 * bag with no validation or logic. Nullable properties let null mean the value was not given,
 * which is distinct from zero or false; AddressFamily is not nullable and starts at its enum's
 * zero value.
 */
using System.ComponentModel;

using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.Ethernet;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// ExpandableObjectConverter lets a PropertyGrid show the settings as an expandable node with
    /// each property listed below it.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class SocketSettings : ISocketSettings
    {
        #region Properties

        /// <inheritdoc />
        public AddressingType? AddressingType { get; set; }
        /// <inheritdoc />
        public TransportProtocolType? TransportProtocolType { get; set; }
        /// <inheritdoc />
        public uint? PortNumber { get; set; }
        /// <inheritdoc />
        public bool? IsPortNumberDynamicallyAssigned { get; set; }
        #region IP configuration

        /// <inheritdoc />
        public string IpAddress { get; set; }
        /// <inheritdoc />
        public Ipv4AddressSource? Ipv4AddressSource { get; set; }
        /// <inheritdoc />
        public Ipv6AddressSource? Ipv6AddressSource { get; set; }
        /// <inheritdoc />
        public string NetworkMask { get; set; }
        /// <inheritdoc />
        public string DefaultGateway { get; set; }
        
        /// <inheritdoc />
        public uint? IpAddressPrefixLength { get; set; }

        #endregion

        /// <inheritdoc cref="ISocketSettings.AddressFamily"/>
        public AddressFamily AddressFamily { get; set; }

        #endregion
    }
}
