/*
 * Turns one received global-time-sync group from the bus configuration into FlexRay variables, one
 * for each of thirteen optional entries. The data constructor first chains to the name constructor
 * with an empty name. It then checks each entry in turn and wraps only those that are present, so
 * an absent entry leaves its property null. The group's own name is copied into GroupName, not
 * into the base object's name.
 */
using torneTec.BusNavigator.Data.Model.Features;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay;

namespace torneTec.BusNavigator.BusConfigurationDocument.FLEXRAY;

public class FlexRayPduTrcGtsGroupRx : BnNamedObject, IPduTrcGtsGroupRx
{
	/// <summary>
	/// Passes name and parent to the base constructor in the reverse order of its own parameters.
	/// It is used directly for an empty group and as the first step of the data constructor.
	/// </summary>
	public FlexRayPduTrcGtsGroupRx(object parent,
                                string name) : base(name, parent)
	{
    }

	/// <summary>
	/// The group object is dereferenced without a check, so callers must pass a non-null group;
	/// only its entries are null-checked. Each wrapper receives this instance as its parent and the
	/// same bus system type.
	/// </summary>
	public FlexRayPduTrcGtsGroupRx(object parent,
                                    BUSSYSTEMTYPE bussystemtype,
                                    PDUTRCGLOBALTIMESYNCGROUPRX pdutrcgtsgrouprx)
                                    : this(parent, string.Empty)
	{
		// A missing entry leaves Crc null instead of creating an empty variable. Every following
		// block keeps the same rule, so consumers must null-check each property.
		if (pdutrcgtsgrouprx.CRC != null)
		{
			Crc = new FlexRayVariable(this, bussystemtype, pdutrcgtsgrouprx.CRC);
		}

		if (pdutrcgtsgrouprx.E2EPROTECTIONSTATUS != null)
		{
			E2EProtectionStatus = new FlexRayVariable(this, bussystemtype, pdutrcgtsgrouprx.E2EPROTECTIONSTATUS);
		}

		if (pdutrcgtsgrouprx.E2ESEQUENCECOUNTER != null)
		{
			E2ESequenceCounter = new FlexRayVariable(this, bussystemtype, pdutrcgtsgrouprx.E2ESEQUENCECOUNTER);
		}

		if (pdutrcgtsgrouprx.FLEXRAYCYCLECOUNTER != null)
		{
			FlexRayCycleCounter = new FlexRayVariable(this, bussystemtype, pdutrcgtsgrouprx.FLEXRAYCYCLECOUNTER);
		}

		if (pdutrcgtsgrouprx.SYNCHRONIZATIONTIMENANOSECONDS != null)
		{
			Nanoseconds = new FlexRayVariable(this, bussystemtype, pdutrcgtsgrouprx.SYNCHRONIZATIONTIMENANOSECONDS);
		}

		if (pdutrcgtsgrouprx.SYNCHRONIZATIONTIMESECONDS != null)
		{
			Seconds = new FlexRayVariable(this, bussystemtype, pdutrcgtsgrouprx.SYNCHRONIZATIONTIMESECONDS);
		}

		if (pdutrcgtsgrouprx.STATUS != null)
		{
			Status = new FlexRayVariable(this, bussystemtype, pdutrcgtsgrouprx.STATUS);
		}

		if (pdutrcgtsgrouprx.TIMEBASESTATUS != null)
		{
			TimeBaseStatus = new FlexRayVariable(this, bussystemtype, pdutrcgtsgrouprx.TIMEBASESTATUS);
		}

		if (pdutrcgtsgrouprx.TIMEDOMAINID != null)
		{
			TimeDomainId = new FlexRayVariable(this, bussystemtype, pdutrcgtsgrouprx.TIMEDOMAINID);
		}

		if (pdutrcgtsgrouprx.TIMEGATEWAYSYNCHRONIZATIONSTATUS != null)
		{
			TimeGatewaySynchronizationStatus = new FlexRayVariable(this, bussystemtype, pdutrcgtsgrouprx.TIMEGATEWAYSYNCHRONIZATIONSTATUS);
		}

		if (pdutrcgtsgrouprx.TOTALTIME != null)
		{
			TotalTime = new FlexRayVariable(this, bussystemtype, pdutrcgtsgrouprx.TOTALTIME);
		}

		if (pdutrcgtsgrouprx.USERBYTE0 != null)
		{
			UserByte0 = new FlexRayVariable(this, bussystemtype, pdutrcgtsgrouprx.USERBYTE0);
		}

		if (pdutrcgtsgrouprx.USERBYTE1 != null)
		{
			UserByte1 = new FlexRayVariable(this, bussystemtype, pdutrcgtsgrouprx.USERBYTE1);
		}

		// Copied last and unconditionally, so GroupName takes whatever GROUPNAME holds, including
		// null, while the base name stays empty.
		GroupName = pdutrcgtsgrouprx.GROUPNAME;
	}
    /// <summary>
    /// All properties are settable, so code outside the constructor can replace or clear any
    /// wrapper after construction.
    /// </summary>
    public IVariable Crc { get; set; }

    public IVariable E2EProtectionStatus { get; set; }

    public IVariable E2ESequenceCounter { get; set; }

    public IVariable FlexRayCycleCounter { get; set; }

    public IVariable Nanoseconds { get; set; }

    public IVariable Seconds { get; set; }

    public IVariable Status { get; set; }

    public IVariable TimeBaseStatus { get; set; }

    public IVariable TimeDomainId { get; set; }

    public IVariable TimeGatewaySynchronizationStatus { get; set; }

    public IVariable TotalTime { get; set; }

    public IVariable UserByte0 { get; set; }

    public IVariable UserByte1 { get; set; }
    public string GroupName { get; set; }
}
