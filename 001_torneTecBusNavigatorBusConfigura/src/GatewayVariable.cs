/*
 * A named gateway variable that stores a short name and a path, both starting as empty strings, so
 * reads return empty text until a value is assigned.
 */
using System.Runtime.InteropServices;

using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;


namespace torneTec.BusNavigator.BusConfigurationDocument
{
    [ComVisible(false)]
    [ClassInterface(ClassInterfaceType.None)]
    public class GatewayVariable : BnNamedObject, IGatewayVariable {
        private string shortName = string.Empty;
        private string trcPath = string.Empty;

        public GatewayVariable(string name, IBnObject parent)
          : base(name, parent) { }

        /// <summary>
        /// Both properties are explicit interface members, so they can be reached only through an
        /// IGatewayVariable reference.
        /// </summary>
        string IGatewayVariable.ShortName {
            get { return shortName; }
            set { shortName = value; }
        }

        string IGatewayVariable.TRCPath {
            get { return trcPath; }
            set { trcPath = value; }
        }
    }
}
