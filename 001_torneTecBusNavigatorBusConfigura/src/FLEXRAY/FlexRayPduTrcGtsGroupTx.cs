/*
 * Turns one transmitted global-time-sync group into six per-item bundles and four plain variables.
 * For each item, four variables come from the item's own sub-group. A fifth, the inspect value,
 * comes from the matching field of the group's GTSSENTVALUES block. All five go into a
 * FlexRayPduTrcGtsItemTx tagged with the item's own group name. Time domain, cycle counter and the
 * two synchronization time fields exist only in the sent-values block, so they become plain
 * variables. A null group leaves every property null.
 */
using torneTec.BusNavigator.Data.Model.Features;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay;

namespace torneTec.BusNavigator.BusConfigurationDocument.FLEXRAY;

public class FlexRayPduTrcGtsGroupTx : BnNamedObject, IPduTrcGtsGroupTx
{
	public FlexRayPduTrcGtsGroupTx(object parent,
                                string name) : base(name, parent)
	{
    }

	/// <summary>
	/// Unlike the receive-side groups, this constructor checks the group as a whole but not its
	/// sub-groups or their entries. Every sub-group and GTSSENTVALUES must be present, and entries
	/// are handed to FlexRayVariable without a null check.
	/// </summary>
	public FlexRayPduTrcGtsGroupTx(object parent,
									BUSSYSTEMTYPE bussystemtype, 
									PDUTRCGLOBALTIMESYNCGROUPTX gtsGroup)
									: this(parent, string.Empty)
	{
		if (gtsGroup != null)
		{
			// The CRC item shows the pattern that the next five blocks repeat. Source switch,
			// value, dynamic value and countdown value come from the sub-group in that order,
			// which matches the parameter order of the FlexRayPduTrcGtsItemTx constructor.
			PDUTRCGTSCRCGROUPTX gtscrc = gtsGroup.GTSCRC;
			var sourceSwitch_gtscrc = new FlexRayVariable(this, bussystemtype, gtscrc.SOURCESWITCH);
			var value_gtscrc = new FlexRayVariable(this, bussystemtype, gtscrc.VALUE);
			var dynamicValue_gtscrc = new FlexRayVariable(this, bussystemtype, gtscrc.DYNAMICVALUE);
			var countdownValue_gtscrc = new FlexRayVariable(this, bussystemtype, gtscrc.COUNTDOWNVALUE);
			// The inspect value is the only one taken from GTSSENTVALUES rather than from the
			// item's sub-group. This pairs the item's configured inputs with its field in the
			// sent-values block.
			var inspectValue_gtscrc = new FlexRayVariable(this, bussystemtype, gtsGroup.GTSSENTVALUES.CRC);
			// The item bundle is not a named object and receives no parent. The five variables
			// keep this group as their parent, and the bundle's name comes from the sub-group's
			// GROUPNAME, not from this group.
			Crc = new FlexRayPduTrcGtsItemTx(sourceSwitch_gtscrc,
														value_gtscrc,
														dynamicValue_gtscrc,
														countdownValue_gtscrc,
														inspectValue_gtscrc,
														gtscrc.GROUPNAME);

			// E2E sequence counter item. The transmit side has no E2E protection status item,
			// unlike the receive group.
			PDUTRCGTSE2ESEQUENCECOUNTERGROUPTX gtse2eSequenceCounter = gtsGroup.GTSE2ESEQUENCECOUNTER;
			var sourceSwitch_gtse2eSequenceCounter = new FlexRayVariable(this, bussystemtype, gtse2eSequenceCounter.SOURCESWITCH);
			var value_gtse2eSequenceCounter = new FlexRayVariable(this, bussystemtype, gtse2eSequenceCounter.VALUE);
			var dynamicValue_gtse2eSequenceCounter = new FlexRayVariable(this, bussystemtype, gtse2eSequenceCounter.DYNAMICVALUE);
			var countdownValue_gtse2eSequenceCounter = new FlexRayVariable(this, bussystemtype, gtse2eSequenceCounter.COUNTDOWNVALUE);
			var inspectValue_gtse2eSequenceCounter = new FlexRayVariable(this, bussystemtype, gtsGroup.GTSSENTVALUES.E2ESEQUENCECOUNTER);
			E2ESequenceCounter = new FlexRayPduTrcGtsItemTx(sourceSwitch_gtse2eSequenceCounter,
														value_gtse2eSequenceCounter,
														dynamicValue_gtse2eSequenceCounter,
														countdownValue_gtse2eSequenceCounter,
														inspectValue_gtse2eSequenceCounter,
														gtse2eSequenceCounter.GROUPNAME);

			// The sub-group read here is the time-gateway sync value, and its inspect value comes
			// from TIMEGATEWAYSYNCHRONIZATIONVALUE. The bundle is stored in
			// TimeGatewaySynchronizationStatus, so the property name differs from the source
			// names.
			PDUTRCGTSTIMEGATEWAYSYNCGROUPTX gtstimegatewaysynvalue = gtsGroup.GTSTIMEGATEWAYSYNCVALUE;
			var sourceSwitch_gtstimegatewaysynvalue = new FlexRayVariable(this, bussystemtype, gtstimegatewaysynvalue.SOURCESWITCH);
			var value_gtstimegatewaysynvalue = new FlexRayVariable(this, bussystemtype, gtstimegatewaysynvalue.VALUE);
			var dynamicValue_gtstimegatewaysynvalue = new FlexRayVariable(this, bussystemtype, gtstimegatewaysynvalue.DYNAMICVALUE);
			var countdownValue_gtstimegatewaysynvalue = new FlexRayVariable(this, bussystemtype, gtstimegatewaysynvalue.COUNTDOWNVALUE);
			var inspectValue_gtstimegatewaysynvalue = new FlexRayVariable(this, bussystemtype, gtsGroup.GTSSENTVALUES.TIMEGATEWAYSYNCHRONIZATIONVALUE);
			TimeGatewaySynchronizationStatus = new FlexRayPduTrcGtsItemTx(sourceSwitch_gtstimegatewaysynvalue,
														value_gtstimegatewaysynvalue,
														dynamicValue_gtstimegatewaysynvalue,
														countdownValue_gtstimegatewaysynvalue,
														inspectValue_gtstimegatewaysynvalue,
														gtstimegatewaysynvalue.GROUPNAME);

			// Total time item, built the same way; its inspect value is GTSSENTVALUES.TOTALTIME.
			PDUTRCGTSTOTALTIMEGROUPTX gtstotaltime = gtsGroup.GTSTOTALTIME;
			var sourceSwitch_gtstotaltime = new FlexRayVariable(this, bussystemtype, gtstotaltime.SOURCESWITCH);
			var value_gtstotaltime = new FlexRayVariable(this, bussystemtype, gtstotaltime.VALUE);
			var dynamicValue_gtstotaltime = new FlexRayVariable(this, bussystemtype, gtstotaltime.DYNAMICVALUE);
			var countdownValue_gtstotaltime = new FlexRayVariable(this, bussystemtype, gtstotaltime.COUNTDOWNVALUE);
			var inspectValue_gtstotaltime = new FlexRayVariable(this, bussystemtype, gtsGroup.GTSSENTVALUES.TOTALTIME);
			TotalTime = new FlexRayPduTrcGtsItemTx(sourceSwitch_gtstotaltime,
														value_gtstotaltime,
														dynamicValue_gtstotaltime,
														countdownValue_gtstotaltime,
														inspectValue_gtstotaltime,
														gtstotaltime.GROUPNAME);

			// The two user byte items mirror each other field for field, so keep them in step when
			// editing either block.
			PDUTRCGTSUSERBYTE0GROUPTX gtsuserbyte0 = gtsGroup.GTSUSERBYTE0;
			var sourceSwitch_gtsuserbyte0 = new FlexRayVariable(this, bussystemtype, gtsuserbyte0.SOURCESWITCH);
			var value_gtsuserbyte0 = new FlexRayVariable(this, bussystemtype, gtsuserbyte0.VALUE);
			var dynamicValue_gtsuserbyte0 = new FlexRayVariable(this, bussystemtype, gtsuserbyte0.DYNAMICVALUE);
			var countdownValue_gtsuserbyte0 = new FlexRayVariable(this, bussystemtype, gtsuserbyte0.COUNTDOWNVALUE);
			var inspectValue_gtsuserbyte0 = new FlexRayVariable(this, bussystemtype, gtsGroup.GTSSENTVALUES.USERBYTE0);
			UserByte0 = new FlexRayPduTrcGtsItemTx(sourceSwitch_gtsuserbyte0,
														value_gtsuserbyte0,
														dynamicValue_gtsuserbyte0,
														countdownValue_gtsuserbyte0,
														inspectValue_gtsuserbyte0,
														gtsuserbyte0.GROUPNAME);

			PDUTRCGTSUSERBYTE1GROUPTX gtsuserbyte1 = gtsGroup.GTSUSERBYTE1;
			var sourceSwitch_gtsuserbyte1 = new FlexRayVariable(this, bussystemtype, gtsuserbyte1.SOURCESWITCH);
			var value_gtsuserbyte1 = new FlexRayVariable(this, bussystemtype, gtsuserbyte1.VALUE);
			var dynamicValue_gtsuserbyte1 = new FlexRayVariable(this, bussystemtype, gtsuserbyte1.DYNAMICVALUE);
			var countdownValue_gtsuserbyte1 = new FlexRayVariable(this, bussystemtype, gtsuserbyte1.COUNTDOWNVALUE);
			var inspectValue_gtsuserbyte1 = new FlexRayVariable(this, bussystemtype, gtsGroup.GTSSENTVALUES.USERBYTE1);
			UserByte1 = new FlexRayPduTrcGtsItemTx(sourceSwitch_gtsuserbyte1,
														value_gtsuserbyte1,
														dynamicValue_gtsuserbyte1,
														countdownValue_gtsuserbyte1,
														inspectValue_gtsuserbyte1,
														gtsuserbyte1.GROUPNAME);
			// These four values have no sub-group of their own, so they are not wrapped in an item
			// bundle. The receive group reads seconds and nanoseconds from SYNCHRONIZATIONTIME
			// entries, while these come from SYNCTIME fields.
			TimeDomainId = new FlexRayVariable(this, bussystemtype, gtsGroup.GTSSENTVALUES.TIMEDOMAINID);
			FlexRayCycleCounter = new FlexRayVariable(this, bussystemtype, gtsGroup.GTSSENTVALUES.FLEXRAYCYCLECOUNTER);
			Nanoseconds = new FlexRayVariable(this, bussystemtype, gtsGroup.GTSSENTVALUES.SYNCTIMENANOSECONDS);
			Seconds = new FlexRayVariable(this, bussystemtype, gtsGroup.GTSSENTVALUES.SYNCTIMESECONDS);
		}
	}

    /// <summary>
    /// Properties typed as IPduTrcGtsItemTx carry the five-part bundles; the IVariable properties
    /// below carry single sent-value fields.
    /// </summary>
    public IPduTrcGtsItemTx Crc { get; set; }
    public IPduTrcGtsItemTx E2ESequenceCounter { get; set; }
    public IPduTrcGtsItemTx TimeGatewaySynchronizationStatus { get; set; }
    public IPduTrcGtsItemTx TotalTime { get; set; }
    public IPduTrcGtsItemTx UserByte0 { get; set; }
    public IPduTrcGtsItemTx UserByte1 { get; set; }
    public IVariable FlexRayCycleCounter { get; set; }
    public IVariable Nanoseconds { get; set; }
    public IVariable Seconds { get; set; }
    public IVariable TimeDomainId { get; set; }
    public string GroupName { get; set; }
}
