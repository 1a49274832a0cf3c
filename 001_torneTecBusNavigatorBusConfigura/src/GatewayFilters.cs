/*
 * A collection of gateway filters held as plain objects, hidden from COM and given no generated
 * class interface.
 */
using System.Runtime.InteropServices;

using torneTec.BusNavigator.Data.Model.Features.Interfaces;


namespace torneTec.BusNavigator.BusConfigurationDocument
{
    [ComVisible(false)]
    [ClassInterface(ClassInterfaceType.None)]
    public class GatewayFilters : BnCollection<object>, IGatewayFilters {        
        public GatewayFilters(object parent)
            : base(parent) { }
    }
}
