using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay;

namespace torneTec.BusNavigator.BusConfigurationDocument.FLEXRAY
{
    /// <summary>
    /// Contains the interface channel variables for enabling PDU transmission.
    /// </summary>
    /// <seealso cref="BnNamedObject" />
    /// <seealso cref="IPduTrcEnableGroupTx" />
    public class FlexRayPduTrcEnableGroupTx: BnNamedObject, IPduTrcEnableGroupTx
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FlexRayPduTrcEnableGroupTx"/> class.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        /// <param name="name">The name.</param>
        public FlexRayPduTrcEnableGroupTx(object parent, string name) : base(name, parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FlexRayPduTrcEnableGroupTx" /> class.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        /// <param name="bussystemtype">BUSSYSTEM-TYPE information.</param>
        /// <param name="pdutrcenablegrouptx">The PDU trc enable group TX.</param>
        public FlexRayPduTrcEnableGroupTx(object parent, BUSSYSTEMTYPE bussystemtype, PDUTRCENABLEGROUPTX pdutrcenablegrouptx) : this(parent, string.Empty)
        {
            // The file carries exactly one enable element, either SWENABLE or TXENABLE, so at most
            // one of SwEnable and TxEnable is set. Any other choice leaves both null.
            switch (pdutrcenablegrouptx.ItemElementName)
            {
                case ItemChoiceType.SWENABLE:
                    {
                        // Item holds the chosen element; ItemElementName tells which property it
                        // belongs to.
                        this.SwEnable = new FlexRayVariable(this, bussystemtype, pdutrcenablegrouptx.Item);
                        break;
                    }
                case ItemChoiceType.TXENABLE:
                    {
                        this.TxEnable = new FlexRayVariable(this, bussystemtype, pdutrcenablegrouptx.Item);
                        break;
                    }
            }
            // The switch code and source switch are optional and stay null when the file omits
            // them.
            if (pdutrcenablegrouptx.MULTIPLEXERSWITCHCODE != null)
            {
                this.MultiplexerSwitchCode = new FlexRayVariable(this, bussystemtype, pdutrcenablegrouptx.MULTIPLEXERSWITCHCODE);
            }
            if (pdutrcenablegrouptx.SOURCESWITCH != null)
            {
                this.SourceSwitch = new FlexRayVariable(this, bussystemtype, pdutrcenablegrouptx.SOURCESWITCH);
            }
            // GroupName is copied unchanged and may be null.
            this.GroupName = pdutrcenablegrouptx.GROUPNAME;
        }

        /// <summary>
        /// Gets or sets a control variable that enables or disables PDU sending.
        /// </summary>
        public IVariable SwEnable { get; set; }

        /// <summary>
        /// Gets or sets a control variable that enables or disables PDU sending.
        /// </summary>
        public IVariable TxEnable { get; set; }

        /// <summary>
        /// Gets or sets a control variable to enables or disables multiplexer switch code.
        /// </summary>
        public IVariable MultiplexerSwitchCode { get; set; }

        /// <summary>
        /// Gets or sets a control variable to switch from between HW- and SW-controlled TX enable.
        /// </summary>
        public IVariable SourceSwitch { get; set; }

        /// <summary>
        /// Gets or sets the name of the group to which the action should be performed.
        /// </summary>
        public string GroupName { get; set; }
    }
}
