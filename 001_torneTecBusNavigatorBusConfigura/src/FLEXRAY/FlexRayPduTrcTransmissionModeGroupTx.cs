/*
 * Turns a transmitted transmission-mode group into at most two FlexRay variables, a source switch
 * and a value. The data constructor chains to the name constructor with an empty name. It wraps
 * only the entries that are present and copies the group's name into GroupName.
 */
using torneTec.BusNavigator.Data.Model.Features;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay;

namespace torneTec.BusNavigator.BusConfigurationDocument.FLEXRAY;

public class FlexRayPduTrcTransmissionModeGroupTx : BnNamedObject, IPduTrcTransmissionModeGroupTx
{
	public FlexRayPduTrcTransmissionModeGroupTx(object parent,
                                                string name) : base(name, parent)
	{
    }

	/// <summary>
	/// The group itself must be non-null. SOURCESWITCH and VALUE are handled independently, and a
	/// missing one leaves the matching property null.
	/// </summary>
	public FlexRayPduTrcTransmissionModeGroupTx(object parent,
                                                BUSSYSTEMTYPE bussystemtype,
                                                PDUTRCTRANSMISSIONMODEGROUPTX pdutrctransmissionmodegrouptx)
                                                : this(parent, string.Empty)
	{
		if (pdutrctransmissionmodegrouptx.SOURCESWITCH != null)
		{
			SourceSwitch = new FlexRayVariable(this, bussystemtype, pdutrctransmissionmodegrouptx.SOURCESWITCH);
		}

		if (pdutrctransmissionmodegrouptx.VALUE != null)
		{
			Value = new FlexRayVariable(this, bussystemtype, pdutrctransmissionmodegrouptx.VALUE);
		}

		GroupName = pdutrctransmissionmodegrouptx.GROUPNAME;
	}

    public IVariable SourceSwitch { get; set; }
    public IVariable Value { get; set; }
    public string GroupName { get; set; }
}
