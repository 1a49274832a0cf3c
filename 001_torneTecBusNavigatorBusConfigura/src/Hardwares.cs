/*
 * A named collection of hardware entries, hidden from COM with no generated class interface; the
 * constructor only passes the parent on.
 */
using System.Runtime.InteropServices;

using torneTec.BusNavigator.Data.Model.Configuration.Interfaces;


namespace torneTec.BusNavigator.BusConfigurationDocument
{
    [ComVisible(false)]
    [ClassInterface(ClassInterfaceType.None)]
    public class Hardwares : BnNamedCollection<IHardware>, IHardwares {        
        public Hardwares(object parent)
            : base(parent) { }
    }
}
