/*
 * A named collection of gateway network nodes, kept out of COM with no generated class interface;
 * the parent goes to the base.
 */
using System.Runtime.InteropServices;

using torneTec.BusNavigator.Data.Model.Features.Interfaces;


namespace torneTec.BusNavigator.BusConfigurationDocument
{
    [ComVisible(false)]
    [ClassInterface(ClassInterfaceType.None)]
    public class GatewayNetworkNodes : BnNamedCollection<IGatewayNetworkNode>, IGatewayNetworkNodes {        
        public GatewayNetworkNodes(object parent)
            : base(parent) { }
    }
}
