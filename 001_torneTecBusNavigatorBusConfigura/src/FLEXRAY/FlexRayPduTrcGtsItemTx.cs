/*
 * Holds the five variables and the group name that describe one transmitted global-time-sync item,
 * as assembled by FlexRayPduTrcGtsGroupTx. Unlike the group classes, it has no base class, parent
 * or name.
 */
using torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument.FLEXRAY;

public class FlexRayPduTrcGtsItemTx : IPduTrcGtsItemTx
{
	/// <summary>
	/// Stores each argument as given with no null checks, so a null argument becomes a null
	/// property.
	/// </summary>
	public FlexRayPduTrcGtsItemTx(IVariable sourceSwitch,
                                IVariable value,
                                IVariable dynamicValue,
                                IVariable countdownValue,
                                IVariable inspectValue,
                                string groupName)
	{
		SourceSwitch = sourceSwitch;
		Value = value;
		DynamicValue = dynamicValue;
		CountdownValue = countdownValue;
		InspectValue = inspectValue;
		GroupName = groupName;
	}

    public IVariable SourceSwitch { get; set; }
    public IVariable Value { get; set; }
    public IVariable DynamicValue { get; set; }
    public IVariable CountdownValue { get; set; }
    public IVariable InspectValue { get; set; }
    public string GroupName { get; set; }
}
