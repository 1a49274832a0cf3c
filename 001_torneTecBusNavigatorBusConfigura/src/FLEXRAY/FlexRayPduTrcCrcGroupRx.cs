using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay;

namespace torneTec.BusNavigator.BusConfigurationDocument.FLEXRAY
{
    /// <summary>
    /// Contains the interface channel variables for CRC parameters and status for received PDUs.
    /// </summary>
    /// <seealso cref="BnNamedObject" />
    /// <seealso cref="IPduTrcCrcGroupRx" />
    public class FlexRayPduTrcCrcGroupRx: BnNamedObject, IPduTrcCrcGroupRx
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FlexRayPduTrcCrcGroupRx"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="name">The name.</param>
        public FlexRayPduTrcCrcGroupRx(object parent, string name) : base(name, parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FlexRayPduTrcCrcGroupRx" /> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="bussystemtype">BUSSYSTEM-TYPE information.</param>
        /// <param name="pdutrccrcgrouprx">The PDU trc CRC group RX.</param>
        public FlexRayPduTrcCrcGroupRx(object parent, BUSSYSTEMTYPE bussystemtype, PDUTRCCRCGROUPRX pdutrccrcgrouprx): this(parent, string.Empty)
        {
            // Each variable is created only when its entry exists in the file. A missing entry
            // leaves the property null, so consumers must check each one separately.
            if (pdutrccrcgrouprx.CRCENABLE != null)
            {
                // Every variable is parented to this group and resolved with the same bus system
                // information.
                this.CrcEnable = new FlexRayVariable(this, bussystemtype, pdutrccrcgrouprx.CRCENABLE);
            }
            if (pdutrccrcgrouprx.SOURCESWITCH != null)
            {
                this.SourceSwitch = new FlexRayVariable(this, bussystemtype, pdutrccrcgrouprx.SOURCESWITCH);
            }
            if (pdutrccrcgrouprx.STATUS != null)
            {
                this.Status = new FlexRayVariable(this, bussystemtype, pdutrccrcgrouprx.STATUS);
            }
            if (pdutrccrcgrouprx.TYPE != null)
            {
                this.Type = new FlexRayVariable(this, bussystemtype, pdutrccrcgrouprx.TYPE);
            }
            if (pdutrccrcgrouprx.DYNAMICCRCENABLE != null)
            {
                this.DynamicCrcEnable = new FlexRayVariable(this, bussystemtype, pdutrccrcgrouprx.DYNAMICCRCENABLE);
            }
            if (pdutrccrcgrouprx.DYNAMICTYPE != null)
            {
                this.DynamicType = new FlexRayVariable(this, bussystemtype, pdutrccrcgrouprx.DYNAMICTYPE);
            }
            if (pdutrccrcgrouprx.COUNTDOWNVALUE != null)
            {
                this.CountdownValue = new FlexRayVariable(this, bussystemtype, pdutrccrcgrouprx.COUNTDOWNVALUE);
            }
            // GroupName is copied as given and may be null if the file omits it.
            this.GroupName = pdutrccrcgrouprx.GROUPNAME;
        }

        /// <summary>
        /// Gets or sets the name of the group to which the action should be performed.
        /// </summary>
        public string GroupName { get; set; }

        /// <summary>
        /// Gets or sets the specifies the control variable to enable CRC checks.
        /// </summary>
        public IVariable CrcEnable { get; set; }

        /// <summary>
        /// Gets or sets the specifies the control variable for the switch between sw and hw source.
        /// </summary>
        public IVariable SourceSwitch { get; set; }

        /// <summary>
        /// Gets or sets the specifies the measurement variable for reading the CRC STATUS.
        /// </summary>
        public IVariable Status { get; set; }

        /// <summary>
        /// Gets or sets the specifies the control variable for the source type, UINT8 or BOOLEAN.
        /// </summary>
        public IVariable Type { get; set; }

        /// <summary>
        /// Gets or sets the specifies a variable for the countdown value of a CRC change.
        /// </summary>
        public IVariable CountdownValue { get; set; }

        /// <summary>
        /// Gets or sets the specifies a variable for the status type of a dynamic CRC, UINT8 or BOOLEAN.
        /// </summary>
        public IVariable DynamicType { get; set; }

        /// <summary>
        /// Gets or sets the specifies a variable for the status of a dynamic CRC.
        /// </summary>
        public IVariable DynamicCrcEnable { get; set; }
    }
}
