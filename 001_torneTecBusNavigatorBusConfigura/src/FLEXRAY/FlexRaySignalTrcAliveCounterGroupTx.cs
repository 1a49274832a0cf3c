/*
 * Wraps the value, offset and runtime-behaviour entries of a Tx alive counter group in
 * FlexRayVariable objects and copies the group name. FlexRaySignalTxVariableInfo creates it, with
 * that object as parent.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument.FLEXRAY
{
    using torneTec.BusNavigator.Data.Model.Features.Interfaces;
    using torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay;

    public class FlexRaySignalTrcAliveCounterGroupTx : BnNamedObject, ISignalTrcAliveCounterGroupTx
    {
        #region Constructors and Destructors

        public FlexRaySignalTrcAliveCounterGroupTx(object parent, string name)
            : base(name, parent)
        {
        }

        /// <summary>
        /// Each entry is optional; a missing one leaves its property null.
        /// </summary>
        public FlexRaySignalTrcAliveCounterGroupTx(object parent, BUSSYSTEMTYPE bussystemtype, SIGNALTRCALIVECOUNTERGROUPTX signaltrcalivecountergrouptx)
            : this(parent, string.Empty)
        {
            if (signaltrcalivecountergrouptx.VALUE != null)
            {
                this.Value = new FlexRayVariable(this, bussystemtype, signaltrcalivecountergrouptx.VALUE);
            }

            if (signaltrcalivecountergrouptx.OFFSET != null)
            {
                this.Offset = new FlexRayVariable(this, bussystemtype, signaltrcalivecountergrouptx.OFFSET);
            }

            if (signaltrcalivecountergrouptx.RUNTIMEBEHAVIOR != null)
            {
                this.RuntimeBehavior = new FlexRayVariable(this, bussystemtype, signaltrcalivecountergrouptx.RUNTIMEBEHAVIOR);
            }

            // Copied without a null check, so GroupName is null whenever GROUPNAME is. Groups
            // rebuilt in FlexRayPhysicalSignal do not copy GROUPNAME from their source.
            this.GroupName = signaltrcalivecountergrouptx.GROUPNAME;
        }

        #endregion

        #region Public Properties

        /// <inheritdoc></inheritdoc>
        public IVariable? Value { get; set; }

        public IVariable? Offset { get; set; }

        public IVariable? RuntimeBehavior { get; set; }

        public string? GroupName { get; set; }

        #endregion

    }
}
