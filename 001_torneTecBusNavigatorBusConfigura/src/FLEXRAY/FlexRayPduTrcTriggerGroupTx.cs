/*
 * Turns a transmitted trigger group into up to three FlexRay variables: transmit trigger,
 * multiplexer switch code and source switch. Each is created only when its entry exists, with this
 * instance as parent; otherwise the property stays null.
 */
using torneTec.BusNavigator.Data.Model.Features;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay;

namespace torneTec.BusNavigator.BusConfigurationDocument.FLEXRAY;

public class FlexRayPduTrcTriggerGroupTx : BnNamedObject, IPduTrcTriggerGroupTx
{
	public FlexRayPduTrcTriggerGroupTx(object parent,
                                        string name) : base(name, parent)
	{
    }

	/// <summary>
	/// Chains to the name constructor with an empty name first. The group must be non-null, since
	/// only its entries are checked.
	/// </summary>
	public FlexRayPduTrcTriggerGroupTx(object parent,
                                        BUSSYSTEMTYPE bussystemtype,
                                        PDUTRCTRIGGERGROUPTX pdutrctriggergrouptx)
                                        : this(parent, string.Empty)
	{
		if (pdutrctriggergrouptx.TXTRIGGER != null)
		{
			TxTrigger = new FlexRayVariable(this, bussystemtype, pdutrctriggergrouptx.TXTRIGGER);
		}

		if (pdutrctriggergrouptx.MULTIPLEXERSWITCHCODE != null)
		{
			MultiplexerSwitchCode = new FlexRayVariable(this, bussystemtype, pdutrctriggergrouptx.MULTIPLEXERSWITCHCODE);
		}

		if (pdutrctriggergrouptx.SOURCESWITCH != null)
		{
			SourceSwitch = new FlexRayVariable(this, bussystemtype, pdutrctriggergrouptx.SOURCESWITCH);
		}
		// Copied regardless of which entries were present, so a group with no variables still
		// carries its name.
		GroupName = pdutrctriggergrouptx.GROUPNAME;
	}

    public IVariable TxTrigger { get; set; }
    public IVariable MultiplexerSwitchCode { get; set; }
    public IVariable SourceSwitch { get; set; }
	public string GroupName { get; set; }
}
