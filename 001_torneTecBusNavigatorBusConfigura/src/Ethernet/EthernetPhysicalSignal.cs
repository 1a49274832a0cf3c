/*
 * Ethernet physical signal type with no members of its own; it forwards its name and parent, in
 * that order, to PhysicalSignal so the object also satisfies IEthernetPhysicalSignal.
 */
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.Ethernet;

namespace torneTec.BusNavigator.BusConfigurationDocument.Ethernet
{
  public class EthernetPhysicalSignal : PhysicalSignal,
                                        IEthernetPhysicalSignal
  {
    #region constructors

    public EthernetPhysicalSignal(string name,
                                  object parent)
      : base(name, parent)
    {
    }

    #endregion constructors
  }
}
