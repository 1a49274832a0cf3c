using System.Collections.Generic;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.Ethernet
{
    /// <summary>
    /// An Ethernet message (PDU) of a communication matrix.
    /// </summary>
    public interface IEthernetMessage : IMessage
    {
        IList<IEthernetMessage> IncomingReferences { get; }

        string UniqueIdentifier { get; set; }
    }
}
