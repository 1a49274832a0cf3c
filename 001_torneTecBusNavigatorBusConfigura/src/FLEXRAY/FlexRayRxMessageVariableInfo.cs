/*
 * Turns the Rx trace-entry groups of a FlexRay PDU into typed group objects. The second
 * constructor wraps each of the five groups present in the source (CRC, raw data, status, GTS,
 * update bit) with this object as parent, and leaves absent groups null.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument.FLEXRAY
{
    using torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay;

    public class FlexRayRxMessageVariableInfo : BnNamedObject, IPduTrcEntriesRx
    {
        #region Constructors and Destructors

        /// <summary>
        /// Leaves every group property null.
        /// </summary>
        public FlexRayRxMessageVariableInfo(object parent, string name)
            : base(name, parent)
        {
        }

        public FlexRayRxMessageVariableInfo(object parent, BUSSYSTEMTYPE bussystemtype, PDUTRCENTRIESRX pdutrcentriesrx)
            : this(parent, string.Empty)
        {
            // Groups are independent: a missing one only leaves its own property null and does not
            // affect the others.
            if (pdutrcentriesrx.CRCGROUP != null)
            {
                this.CrcGroup = new FlexRayPduTrcCrcGroupRx(this, bussystemtype, pdutrcentriesrx.CRCGROUP);
            }

            if (pdutrcentriesrx.RAWDATAGROUP != null)
            {
                this.RawDataGroup = new FlexRayPduTrcRawDataGroupRx(this, bussystemtype, pdutrcentriesrx.RAWDATAGROUP);
            }

            if (pdutrcentriesrx.STATUSGROUP != null)
            {
                this.StatusGroup = new FlexRayPduTrcStatusGroupRx(this, bussystemtype, pdutrcentriesrx.STATUSGROUP);
            }

            if (pdutrcentriesrx.GTSGROUP != null)
            {
                this.GtsGroup = new FlexRayPduTrcGtsGroupRx(this, bussystemtype, pdutrcentriesrx.GTSGROUP);
            }

            if (pdutrcentriesrx.UPDATEBITGROUP != null)
            {
                this.UpdateBitGroup = new FlexRayPduTrcUpdateBitGroupRx(this, bussystemtype, pdutrcentriesrx.UPDATEBITGROUP);
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// All group properties stay settable after construction; the constructor assigns only the
        /// groups present in the source.
        /// </summary>
        public IPduTrcCrcGroupRx? CrcGroup { get; set; }

        public IPduTrcRawDataGroupRx? RawDataGroup { get; set; }

        public IPduTrcGtsGroupRx? GtsGroup { get; set; }

        public IPduTrcStatusGroupRx? StatusGroup { get; set; }

        public IPduTrcUpdateBitGroupRx? UpdateBitGroup { get; set; }


        #endregion
    }
}
