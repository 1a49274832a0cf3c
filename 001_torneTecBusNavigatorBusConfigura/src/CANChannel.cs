/*
 * Represents a CAN channel that owns a collection of bus messages and a collection of frames, both
 * parented to the channel.
 */
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class CANChannel : BnNamedObject, IChannel
    {
        /// <summary>
        /// The base name is always empty. Identification goes through ID, a separate string that
        /// stays null until it is set.
        /// </summary>
        public CANChannel(IBnObject parent) : base(string.Empty, parent)
        {
            BusMessages = new Messages(this);
            Frames = new Frames(this);
        }

        public IMessages BusMessages { get; set; }

        public IFrames Frames { get; set; }

        public string ID { get; set; }
    }
}
