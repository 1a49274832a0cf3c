/*
 * Turns a transmitted minimum-delay-time group into up to four FlexRay variables: time, enable,
 * state and source switch. The data constructor chains to the name constructor with an empty name.
 * It wraps only the entries present in the group and copies the group's name into GroupName.
 */
using torneTec.BusNavigator.Data.Model.Features;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay;

namespace torneTec.BusNavigator.BusConfigurationDocument.FLEXRAY;

public class FlexRayPduTrcMinimumDelayTimeGroupTx : BnNamedObject, IPduTrcMinimumDelayTimeGroupTx
{
	public FlexRayPduTrcMinimumDelayTimeGroupTx(object parent,
                                                string name) : base(name, parent)
	{
    }

	/// <summary>
	/// Unlike the other group classes, this constructor requires a FlexRayTxMessageVariableInfo as
	/// parent, so only that type can build it from configuration data. The group itself must be
	/// non-null.
	/// </summary>
	public FlexRayPduTrcMinimumDelayTimeGroupTx(FlexRayTxMessageVariableInfo parent,
												BUSSYSTEMTYPE bussystemtype,
												PDUTRCMINIMUMDELAYTIMEGROUPTX minimumdelaytimegroup)
												: this(parent, string.Empty)
	{
        if (minimumdelaytimegroup.TIME != null)
        {
			Time = new FlexRayVariable(this, bussystemtype, minimumdelaytimegroup.TIME);
        }

		if (minimumdelaytimegroup.ENABLE != null)
		{
			Enable = new FlexRayVariable(this, bussystemtype, minimumdelaytimegroup.ENABLE);
		}

		if (minimumdelaytimegroup.STATE != null)
		{
			State = new FlexRayVariable(this, bussystemtype, minimumdelaytimegroup.STATE);
		}

		if (minimumdelaytimegroup.SOURCESWITCH != null)
		{
			SourceSwitch = new FlexRayVariable(this, bussystemtype, minimumdelaytimegroup.SOURCESWITCH);
		}

		// Absent entries leave their properties null, but GroupName is copied regardless.
		GroupName = minimumdelaytimegroup.GROUPNAME;
	}

    public IVariable Time { get; set; }
    public IVariable Enable { get; set; }
    public IVariable State { get; set; }
    public IVariable SourceSwitch { get; set; }
    public string GroupName { get; set; }
}
