/*
 * A named collection of Ethernet services owned by the given parent, expandable in property grids
 * through its type converter.
 */
using System.ComponentModel;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager.Ethernet;

namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.Ethernet;

[TypeConverter(typeof(ExpandableObjectConverter))]
public class BmEthernetServices : BnNamedCollection<IBmEthernetService>, IBmEthernetServices
{
    public BmEthernetServices(object parent) : base(parent) { }
}
