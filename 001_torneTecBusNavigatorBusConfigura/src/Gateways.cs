/*
 * A COM-visible gateway collection that adds only the IGateways interface to BaseGateways; with
 * ClassInterfaceType.None, COM clients reach it through its interfaces alone.
 */
using System.Runtime.InteropServices;

using torneTec.BusNavigator.Data.Model.Features;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;


namespace torneTec.BusNavigator.BusConfigurationDocument
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class Gateways : BaseGateways, IGateways {        
        public Gateways(object parent)
            : base(parent) { }
    }
}
