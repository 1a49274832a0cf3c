using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay;

namespace torneTec.BusNavigator.BusConfigurationDocument.FLEXRAY
{
    /// <summary>
    /// Defines the interface channel variables for checksum parameters and status sent PDUs.
    /// </summary>
    /// <seealso cref="BnNamedObject" />
    /// <seealso cref="IPduTrcCrcGroupTx" />
    public class FlexRayPduTrcCrcGroupTx: BnNamedObject, IPduTrcCrcGroupTx
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FlexRayPduTrcCrcGroupTx"/> class.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        /// <param name="name">The name.</param>
        public FlexRayPduTrcCrcGroupTx(object parent, string name) : base(name, parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FlexRayPduTrcCrcGroupTx" /> class.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        /// <param name="bussystemtype">BUSSYSTEM-TYPE information.</param>
        /// <param name="pdutrccrcgrouptx">The PDU trc CRC group TX.</param>
        public FlexRayPduTrcCrcGroupTx(object parent, BUSSYSTEMTYPE bussystemtype, PDUTRCCRCGROUPTX pdutrccrcgrouptx) : this(parent, string.Empty)
        {
            // As in the RX group, each optional entry becomes a variable only when present; absent
            // ones stay null. The TX group has no Status variable.
            if (pdutrccrcgrouptx.CRCENABLE != null)
            {
                // All variables share this group as parent and the same bus system data.
                this.CrcEnable = new FlexRayVariable(this, bussystemtype, pdutrccrcgrouptx.CRCENABLE);
            }
            if (pdutrccrcgrouptx.TYPE != null)
            {
                this.Type = new FlexRayVariable(this, bussystemtype, pdutrccrcgrouptx.TYPE);
            }
            if (pdutrccrcgrouptx.SOURCESWITCH != null)
            {
                this.SourceSwitch = new FlexRayVariable(this, bussystemtype, pdutrccrcgrouptx.SOURCESWITCH);
            }
            if (pdutrccrcgrouptx.DYNAMICCRCENABLE != null)
            {
                this.DynamicCrcEnable = new FlexRayVariable(this, bussystemtype, pdutrccrcgrouptx.DYNAMICCRCENABLE);
            }
            if (pdutrccrcgrouptx.DYNAMICTYPE != null)
            {
                this.DynamicType = new FlexRayVariable(this, bussystemtype, pdutrccrcgrouptx.DYNAMICTYPE);
            }
            if (pdutrccrcgrouptx.COUNTDOWNVALUE != null)
            {
                this.CountdownValue = new FlexRayVariable(this, bussystemtype, pdutrccrcgrouptx.COUNTDOWNVALUE);
            }
            // GroupName is taken from the file unchanged; a missing name stays null.
            this.GroupName = pdutrccrcgrouptx.GROUPNAME;
        }

        /// <summary>
        /// Gets or sets the name of the group to which the action should be performed.
        /// </summary>
        public string GroupName { get; set; }

        /// <summary>
        /// Gets or sets the defines the control variable to enable CRC checks.
        /// </summary>
        public IVariable CrcEnable { get; set; }

        /// <summary>
        /// Gets or sets the defines the control variable for the source type, UINT8 or BOOLEAN.
        /// </summary>
        public IVariable Type { get; set; }

        /// <summary>
        /// Gets or sets the defines the control variable for the switch between sw and hw source.
        /// </summary>
        public IVariable SourceSwitch { get; set; }

        /// <summary>
        /// Gets or sets the defines a variable for the countdown value of a CRC change.
        /// </summary>
        public IVariable CountdownValue { get; set; }

        /// <summary>
        /// Gets or sets the defines a variable for the status type of a dynamic CRC, UINT8 or BOOLEAN.
        /// </summary>
        public IVariable DynamicType { get; set; }

        /// <summary>
        /// Gets or sets the defines a variable for the status of a dynamic CRC.
        /// </summary>
        public IVariable DynamicCrcEnable { get; set; }
    }
}
