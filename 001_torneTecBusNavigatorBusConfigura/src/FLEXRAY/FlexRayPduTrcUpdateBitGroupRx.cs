/*
 * Turns a received update-bit group into up to two FlexRay variables, Value and IgnoreUpdateBit.
 * The data constructor chains to the name constructor with an empty name. It wraps only the
 * entries that are present and copies the group's name into GroupName.
 */
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Features;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay;

namespace torneTec.BusNavigator.BusConfigurationDocument.FLEXRAY;

public class FlexRayPduTrcUpdateBitGroupRx : BnNamedObject, IPduTrcUpdateBitGroupRx
{
	public FlexRayPduTrcUpdateBitGroupRx(object parent,
                                        string name) : base(name, parent)
	{
    }

	/// <summary>
	/// Both entries are optional and independent, and a missing one leaves its property null. The
	/// group itself must be non-null.
	/// </summary>
	public FlexRayPduTrcUpdateBitGroupRx(object parent,
                                        BUSSYSTEMTYPE bussystemtype,
                                        PDUTRCUPDATEBITGROUPRX pdutrcupdatebitgrouprx)
                                        : this(parent, string.Empty)
	{
		if (pdutrcupdatebitgrouprx.VALUE != null)
		{
			Value = new FlexRayVariable(this, bussystemtype, pdutrcupdatebitgrouprx.VALUE);
		}

		if (pdutrcupdatebitgrouprx.IGNOREUPDATEBIT != null)
		{
			IgnoreUpdateBit = new FlexRayVariable(this, bussystemtype, pdutrcupdatebitgrouprx.IGNOREUPDATEBIT);
		}

		GroupName = pdutrcupdatebitgrouprx.GROUPNAME;
	}

    public IVariable Value { get; set; }
    public IVariable IgnoreUpdateBit { get; set; }
    public string GroupName { get; set; }
}
