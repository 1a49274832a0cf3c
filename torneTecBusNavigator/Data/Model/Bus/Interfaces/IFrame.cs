/*
 * A named frame that holds its PDUs as a message collection, along with a numeric ID and a
 * direction.
 */
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces
{
    /// <summary>
    /// A frame, carrying PDUs.
    /// </summary>
    public interface IFrame : IBnNamedObject
    {
        IMessages PDUs { get; set; }

        /// <summary>
        /// Unsigned here, unlike the int ID of IMessage.
        /// </summary>
        uint ID { get; set; }

        Direction Direction { get; set; }
    }
}
