/*
 * Extends the bus-manager physical signal with a byte count for array signals. The identifier,
 * features, layout and locate behaviour all come from BmPhysicalSignal unchanged.
 */
using torneTec.BusNavigator.Business.Enums;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.Internal;

namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.Common;

public class BmPhysicalArraySignal : BmPhysicalSignal, IBmPhysicalArraySignal, IBmPhysicalSignal, IBmIdentifier, ILocatable
{
	public long NumberOfBytes { get; set; }

	public BmPhysicalArraySignal(string name, object parent) : base(name, parent)
	{
	}
}
