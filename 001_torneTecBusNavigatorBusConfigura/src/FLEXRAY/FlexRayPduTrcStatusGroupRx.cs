/*
 * Turns a received status group into up to four FlexRay variables: error, data receive counter,
 * null frame and multiplexer switch code. The data constructor chains to the name constructor with
 * an empty name. It wraps each entry only when present and copies the group's name into GroupName,
 * so absent entries leave null properties.
 */
using torneTec.BusNavigator.Data.Model.Features;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay;

namespace torneTec.BusNavigator.BusConfigurationDocument.FLEXRAY;

public class FlexRayPduTrcStatusGroupRx : BnNamedObject, IPduTrcStatusGroupRx
{
	public FlexRayPduTrcStatusGroupRx(object parent,
                                    string name) : base(name, parent)
	{
    }

	/// <summary>
	/// The group must be non-null because only its entries are checked. Each wrapper gets this
	/// instance as parent and the given bus system type.
	/// </summary>
	public FlexRayPduTrcStatusGroupRx(object parent,
                                        BUSSYSTEMTYPE bussystemtype,
                                        PDUTRCSTATUSGROUPRX pdutrcstatusgrouprx)
                                        : this(parent, string.Empty)
	{
		if (pdutrcstatusgrouprx.ERROR != null)
		{
			Error = new FlexRayVariable(this, bussystemtype, pdutrcstatusgrouprx.ERROR);
		}

		if (pdutrcstatusgrouprx.DATARECEIVECOUNTER != null)
		{
			DataReceiveCounter = new FlexRayVariable(this, bussystemtype, pdutrcstatusgrouprx.DATARECEIVECOUNTER);
		}

		if (pdutrcstatusgrouprx.NULLFRAME != null)
		{
			NullFrame = new FlexRayVariable(this, bussystemtype, pdutrcstatusgrouprx.NULLFRAME);
		}

		if (pdutrcstatusgrouprx.MULTIPLEXERSWITCHCODE != null)
		{
			MultiplexerSwitchCode = new FlexRayVariable(this, bussystemtype, pdutrcstatusgrouprx.MULTIPLEXERSWITCHCODE);
		}

		GroupName = pdutrcstatusgrouprx.GROUPNAME;
	}

    /// <summary>
    /// All properties are settable and may be null after construction, so consumers must check each
    /// one.
    /// </summary>
    public IVariable Error { get; set; }
    public IVariable DataReceiveCounter { get; set; }
    public IVariable NullFrame { get; set; }
    public IVariable MultiplexerSwitchCode { get; set; }
    public string GroupName { get; set; }
}
