/*
 * Builds the Tx side of a FlexRay signal's trace entries. Each of the nine variable entries
 * present in the source container becomes a FlexRayVariable, and the alive counter and inspect
 * groups become their own group objects, all with this object as parent. FlexRayPhysicalSignal
 * creates one from its scalar entries, and FlexRayPhysicalSubSignal creates one per index. On the
 * parent signal, Value and PhysicalValue decide IsConstantInputEnabled.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument.FLEXRAY
{
    using torneTec.BusNavigator.Data.Model.Features.Interfaces;
    using torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay;

    public class FlexRaySignalTxVariableInfo : BnNamedObject, ISignalTrcEntriesTx
    {
        /// <summary>
        /// Leaves every entry and group null.
        /// </summary>
        public FlexRaySignalTxVariableInfo(object parent, string name)
            : base(name, parent)
        {
        }

        /// <summary>
        /// Calls the base constructor directly, which has the same effect as chaining to the
        /// empty-bodied name constructor. Each entry is optional, and a missing one leaves its
        /// property null.
        /// </summary>
        public FlexRaySignalTxVariableInfo(object parent, BUSSYSTEMTYPE bussystemtype, SIGNALTRCENTRIESTX signaltrcentriestx)
            : base(string.Empty, parent)
        {
            if (signaltrcentriestx.ALIVECOUNTERGROUP != null)
            {
                // The group object is built even when the factory in FlexRayPhysicalSignal kept
                // none of its members. The result is a group whose variables are all null.
                this.AliveCounterGroup = new FlexRaySignalTrcAliveCounterGroupTx(this, bussystemtype, signaltrcentriestx.ALIVECOUNTERGROUP);
            }

            if (signaltrcentriestx.VALUE != null)
            {
                this.Value = new FlexRayVariable(this, bussystemtype, signaltrcentriestx.VALUE);
            }

            if (signaltrcentriestx.COUNTDOWNVALUE != null)
            {
                this.CountDownValue = new FlexRayVariable(this, bussystemtype, signaltrcentriestx.COUNTDOWNVALUE);
            }

            if (signaltrcentriestx.DYNAMICPHYSICALVALUE != null)
            {
                this.DynamicPhysicalValue = new FlexRayVariable(this, bussystemtype, signaltrcentriestx.DYNAMICPHYSICALVALUE);
            }

            if (signaltrcentriestx.DYNAMICVALIDTY != null)
            {
                this.DynamicValidty = new FlexRayVariable(this, bussystemtype, signaltrcentriestx.DYNAMICVALIDTY);
            }

            if (signaltrcentriestx.DYNAMICVALUE != null)
            {
                this.DynamicValue = new FlexRayVariable(this, bussystemtype, signaltrcentriestx.DYNAMICVALUE);
            }

            if (signaltrcentriestx.PHYSICALVALUE != null)
            {
                this.PhysicalValue = new FlexRayVariable(this, bussystemtype, signaltrcentriestx.PHYSICALVALUE);
            }

            if (signaltrcentriestx.SOURCESWITCH != null)
            {
                this.SourceSwitch = new FlexRayVariable(this, bussystemtype, signaltrcentriestx.SOURCESWITCH);
            }

            // GetSignalTrcEntryTypeTX does not copy CODEDPHYSICALSOURCESWITCH into the containers
            // it builds, so a source value never reaches this property along that path.
            if (signaltrcentriestx.CODEDPHYSICALSOURCESWITCH != null)
            {
                this.CodedPhysicalSourceSwitch = new FlexRayVariable(this, bussystemtype, signaltrcentriestx.CODEDPHYSICALSOURCESWITCH);
            }

            if (signaltrcentriestx.TXINSPECTGROUP != null)
            {
                this.TxInspectGroup = new FlexRaySignalTrcTxInspectGroup(this, bussystemtype, signaltrcentriestx.TXINSPECTGROUP);
            }

            if (signaltrcentriestx.VALIDITY != null)
            {
                this.Validity = new FlexRayVariable(this, bussystemtype, signaltrcentriestx.VALIDITY);
            }

        }

        #region Public Properties

        /// <inheritdoc></inheritdoc>
        public ISignalTrcAliveCounterGroupTx? AliveCounterGroup { get; set; }

        public IVariable? CountDownValue { get; set; }

        public IVariable? DynamicPhysicalValue { get; set; }

        public IVariable? DynamicValidty { get; set; }

        public IVariable? DynamicValue { get; set; }

        /// <summary>
        /// Read together with PhysicalValue by FlexRayPhysicalSignal: if either is non-null,
        /// constant input is enabled on the parent signal.
        /// </summary>
        public IVariable? Value { get; set; }

        public IVariable? PhysicalValue { get; set; }

        public IVariable? SourceSwitch { get; set; }

        public IVariable? CodedPhysicalSourceSwitch { get; set; }

        public ISignalTrcTxInspectGroup? TxInspectGroup { get; set; }

        public IVariable? Validity { get; set; }


        #endregion

    }
}
