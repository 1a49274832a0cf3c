/*
 * Holds the transmit-side FlexRay PDU variable groups. The name-only constructor leaves all eight
 * groups null. The second constructor chains to it with an empty name and then wraps each group
 * present in the PDUTRCENTRIESTX source into its matching Tx object, parented to this instance and
 * given the bus system type. Groups missing from the source stay null, so consumers must
 * null-check every group property.
 */
using torneTec.BusNavigator.Business.Enums;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay;

namespace torneTec.BusNavigator.BusConfigurationDocument.FLEXRAY
{
  public class FlexRayTxMessageVariableInfo : BnNamedObject,
                                               IPduTrcEntriesTx
  {
    #region constructors

    public FlexRayTxMessageVariableInfo(object parent,
                                        string name)
      : base(name, parent)
    {
    }

    /// <summary>
    /// Chaining with string.Empty means objects built from source data are unnamed, unless a name
    /// is set afterwards.
    /// </summary>
    public FlexRayTxMessageVariableInfo(object parent,
                                        BUSSYSTEMTYPE bussystemtype,
                                        PDUTRCENTRIESTX pdutrcentriestx)
      : this(parent, string.Empty)
    {
      // Each check is independent. If only CRCGROUP and ENABLEGROUP are present, two groups are
      // built and the other six properties remain null.
      if (pdutrcentriestx.CRCGROUP != null)
      { this.CrcGroup = new FlexRayPduTrcCrcGroupTx(this, bussystemtype, pdutrcentriestx.CRCGROUP); }
      if (pdutrcentriestx.ENABLEGROUP != null)
      { this.EnableGroup = new FlexRayPduTrcEnableGroupTx(this, bussystemtype, pdutrcentriestx.ENABLEGROUP); }
      if (pdutrcentriestx.RAWDATAGROUP != null)
      { this.RawDataGroup = new FlexRayPduTrcRawDataGroupTx(this, bussystemtype, pdutrcentriestx.RAWDATAGROUP); }
      if (pdutrcentriestx.TRIGGERGROUP != null)
      { this.TriggerGroup = new FlexRayPduTrcTriggerGroupTx(this, bussystemtype, pdutrcentriestx.TRIGGERGROUP); }
      if (pdutrcentriestx.UPDATEBITGROUP != null)
      { this.UpdateBitGroup = new FlexRayPduTrcUpdateBitGroupTx(this, bussystemtype, pdutrcentriestx.UPDATEBITGROUP); }
      if (pdutrcentriestx.TRANSMISSIONMODEGROUP != null)
      { this.TransmissionModeGroup = new FlexRayPduTrcTransmissionModeGroupTx(this, bussystemtype, pdutrcentriestx.TRANSMISSIONMODEGROUP); }
      if (pdutrcentriestx.GTSGROUP != null)
      { this.GtsGroup = new FlexRayPduTrcGtsGroupTx(this, bussystemtype, pdutrcentriestx.GTSGROUP); }
      if (pdutrcentriestx.MINIMUMDELAYTIMEGROUP != null)
      { this.MinimumDelayTimeGroup = new FlexRayPduTrcMinimumDelayTimeGroupTx(this, bussystemtype, pdutrcentriestx.MINIMUMDELAYTIMEGROUP); }
    }

    #endregion constructors

    #region properties

    public IPduTrcEnableGroupTx EnableGroup
    { get; set; }

    public IPduTrcTriggerGroupTx TriggerGroup
    { get; set; }

    public IPduTrcCrcGroupTx CrcGroup
    { get; set; }

    public IPduTrcUpdateBitGroupTx UpdateBitGroup
    { get; set; }

    public IPduTrcRawDataGroupTx RawDataGroup
    { get; set; }

    public IPduTrcTransmissionModeGroupTx TransmissionModeGroup
    { get; set; }

    public IPduTrcGtsGroupTx GtsGroup
    { get; set; }

    public IPduTrcMinimumDelayTimeGroupTx MinimumDelayTimeGroup
    { get; set; }

    #endregion properties
  }
}
