/*
 * Wraps the four Tx inspect entries of a signal in FlexRayVariable objects: Tx value, Tx physical
 * value and the two available-SL values. It also copies the group name.
 * FlexRaySignalTxVariableInfo builds it, with that object as parent.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument.FLEXRAY
{
    using torneTec.BusNavigator.Data.Model.Features.Interfaces;
    using torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay;

    public class FlexRaySignalTrcTxInspectGroup : BnNamedObject, ISignalTrcTxInspectGroup
    {
        #region Constructors and Destructors

        public FlexRaySignalTrcTxInspectGroup(object parent, string name)
            : base(name, parent)
        {
        }

        /// <summary>
        /// Every entry is optional; a missing one leaves its property null.
        /// </summary>
        public FlexRaySignalTrcTxInspectGroup(object parent, BUSSYSTEMTYPE bussystemtype, SIGNALTRCTXINSPECTGROUP signaltrctxinspectgroup)
            : this(parent, string.Empty)
        {
            if (signaltrctxinspectgroup.TXVALUE != null)
            {
                this.TxValue = new FlexRayVariable(this, bussystemtype, signaltrctxinspectgroup.TXVALUE);
            }

            if (signaltrctxinspectgroup.TXPHYSICALVALUE != null)
            {
                this.TxPhysicalValue = new FlexRayVariable(this, bussystemtype, signaltrctxinspectgroup.TXPHYSICALVALUE);
            }

            if (signaltrctxinspectgroup.AVAILABLESLVALUE != null)
            {
                this.AvailableSlValue = new FlexRayVariable(this, bussystemtype, signaltrctxinspectgroup.AVAILABLESLVALUE);
            }

            if (signaltrctxinspectgroup.AVAILABLESLPHYSICALVALUE != null)
            {
                this.AvailableSlPhysicalValue = new FlexRayVariable(this, bussystemtype, signaltrctxinspectgroup.AVAILABLESLPHYSICALVALUE);
            }

            // Unlike the alive counter group, the name is assigned only when present. Otherwise
            // GroupName stays null even though the property is declared non-nullable. Groups
            // rebuilt in FlexRayPhysicalSignal do not copy GROUPNAME from their source.
            if (signaltrctxinspectgroup.GROUPNAME != null)
            {
                this.GroupName = signaltrctxinspectgroup.GROUPNAME;
            }

        }

        #endregion

        #region Public Properties

        /// <inheritdoc></inheritdoc>
        public IVariable? TxValue { get; set; }

        public IVariable? TxPhysicalValue { get; set; }

        public IVariable? AvailableSlValue { get; set; }

        public IVariable? AvailableSlPhysicalValue { get; set; }

        public string GroupName { get; set; }


        #endregion

    }
}
