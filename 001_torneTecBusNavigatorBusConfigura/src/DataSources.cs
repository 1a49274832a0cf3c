/*
 * A COM-visible named collection of data sources. ClassInterfaceType.None makes COM clients see
 * only the interfaces it implements, not a generated class interface.
 */
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using System.Runtime.InteropServices;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class DataSources : BnNamedCollection<IDataSource>, IDataSources
    {
        public DataSources(object parent) : base(parent)
        {
        }
    }
}
