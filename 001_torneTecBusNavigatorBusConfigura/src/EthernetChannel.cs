/*
 * An Ethernet channel that starts with an empty name and owns three collections created empty in
 * the constructor: bus messages, frames and sockets.
 */
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.Ethernet;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class EthernetChannel : BnNamedObject, IEthernetChannel
    {
        #region Construction

        /// <summary>
        /// Each collection is given this channel as its parent.
        /// </summary>
        public EthernetChannel(IBnObject parent) : base(string.Empty, parent)
        {
            BusMessages = new Messages(this);
            Frames = new Frames(this);
            Sockets = new Ethernet.EthernetSockets(this);
        }

        #endregion

        #region Properties

        public IMessages BusMessages { get; set; }
        public IFrames Frames { get; set; }

        /// <summary>
        /// A string identifier kept apart from the object's name.
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// The sockets contained in this ethernet channel.
        /// </summary>
        public ISockets Sockets { get; set; }

        /// <summary>
        /// Null means no VLAN identifier has been set.
        /// </summary>
        public uint? VlanIdentifier { get; set; }

        #endregion Properties
    }
}
