using System.Collections.Generic;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.Ethernet
{
    /// <summary>
    /// Ethernet message of the bus model.
    /// </summary>
    public interface IEthernetMessage : IMessage
    {
        IList<IEthernetMessage> IncomingReferences { get; }

        string UniqueIdentifier { get; set; }
    }
}
