/*
 * Turns a transmitted update-bit group into up to six FlexRay variables: value, update-bit enable,
 * source switch, dynamic update-bit enable, dynamic value and countdown value. Each is created
 * only when its entry exists, with this instance as parent and the given bus system type.
 * GroupName is copied from the group.
 */
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Features;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay;

namespace torneTec.BusNavigator.BusConfigurationDocument.FLEXRAY;

public class FlexRayPduTrcUpdateBitGroupTx : BnNamedObject, IPduTrcUpdateBitGroupTx
{
	public FlexRayPduTrcUpdateBitGroupTx(object parent,
                                        string name) : base(name, parent)
	{
    }

	/// <summary>
	/// Chains to the name constructor with an empty name first. The group must be non-null, and the
	/// six entries are checked one by one in the order written, none depending on another.
	/// </summary>
	public FlexRayPduTrcUpdateBitGroupTx(object parent,
                                        BUSSYSTEMTYPE bussystemtype,
                                        PDUTRCUPDATEBITGROUPTX pdutrcupdatebitgrouptx)
                                        : this(parent, string.Empty)
	{
		if (pdutrcupdatebitgrouptx.VALUE != null)
		{
			Value = new FlexRayVariable(this, bussystemtype, pdutrcupdatebitgrouptx.VALUE);
		}

		if (pdutrcupdatebitgrouptx.UPDATEBITENABLE != null)
		{
			UpdateBitEnable = new FlexRayVariable(this, bussystemtype, pdutrcupdatebitgrouptx.UPDATEBITENABLE);
		}

		if (pdutrcupdatebitgrouptx.SOURCESWITCH != null)
		{
			SourceSwitch = new FlexRayVariable(this, bussystemtype, pdutrcupdatebitgrouptx.SOURCESWITCH);
		}

		if (pdutrcupdatebitgrouptx.DYNAMICUPDATEBITENABLE != null)
		{
			DynamicUpdateBitEnable = new FlexRayVariable(this, bussystemtype, pdutrcupdatebitgrouptx.DYNAMICUPDATEBITENABLE);
		}

		if (pdutrcupdatebitgrouptx.DYNAMICVALUE != null)
		{
			DynamicValue = new FlexRayVariable(this, bussystemtype, pdutrcupdatebitgrouptx.DYNAMICVALUE);
		}

		if (pdutrcupdatebitgrouptx.COUNTDOWNVALUE != null)
		{
			CountdownValue = new FlexRayVariable(this, bussystemtype, pdutrcupdatebitgrouptx.COUNTDOWNVALUE);
		}

		GroupName = pdutrcupdatebitgrouptx.GROUPNAME;
	}

    public IVariable Value { get; set; }
    public IVariable UpdateBitEnable { get; set; }
    /// <summary>
    /// These four are annotated nullable. Value and UpdateBitEnable carry no such annotation, but
    /// they are set under the same presence checks and can be null too, so null checks apply to all
    /// six.
    /// </summary>
    public IVariable? SourceSwitch { get; set; }
    public IVariable? DynamicValue { get; set; }
    public IVariable? CountdownValue { get; set; }
    public IVariable? DynamicUpdateBitEnable { get; set; }
    public string GroupName { get; set; }
}
