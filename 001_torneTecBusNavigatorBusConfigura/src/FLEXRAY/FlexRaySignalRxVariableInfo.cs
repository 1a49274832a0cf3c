/*
 * Wraps each Rx trace entry of a FlexRay signal that is present in its source container in a
 * FlexRayVariable, with this object as parent. Absent entries leave their property null.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument.FLEXRAY
{
    using torneTec.BusNavigator.Data.Model.Features.Interfaces;
    using torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay;
	

    public class FlexRaySignalRxVariableInfo : BnNamedObject, ISignalTrcEntriesRx
    {
        #region Constructors and Destructors

        public FlexRaySignalRxVariableInfo(object parent, string name)
            : base(name, parent)
        {
        }

        /// <summary>
        /// Reads VALIDITY as well. GetSignalTrcEntryTypeRX in FlexRayPhysicalSignal does not copy
        /// VALIDITY into the containers it builds, so a source VALIDITY never reaches this property
        /// along that path.
        /// </summary>
        public FlexRaySignalRxVariableInfo(object parent, BUSSYSTEMTYPE bussystemtype, SIGNALTRCENTRIESRX signaltrcentriesrx)
            : this(parent, string.Empty)
        {

            if (signaltrcentriesrx.PHYSICALVALUE != null)
            {
                this.PhysicalValue = new FlexRayVariable(this, bussystemtype, signaltrcentriesrx.PHYSICALVALUE);
            }
 
            if (signaltrcentriesrx.STATUS != null)
            {
                this.Status = new FlexRayVariable(this, bussystemtype, signaltrcentriesrx.STATUS);
            }

            if (signaltrcentriesrx.VALUE != null)
            {
                this.Value = new FlexRayVariable(this, bussystemtype, signaltrcentriesrx.VALUE);
            }

            if (signaltrcentriesrx.VALIDITY != null)
            {
                this.Validity = new FlexRayVariable(this, bussystemtype, signaltrcentriesrx.VALIDITY);
            }

        }

        #endregion

        #region Public Properties

        /// <inheritdoc></inheritdoc>
        public IVariable? PhysicalValue { get; set; }

        /// <inheritdoc></inheritdoc>
        public IVariable? Status { get; set; }

        /// <inheritdoc></inheritdoc>
        public IVariable? Value { get; set; }

        /// <summary>
        /// Assigned by the constructor only from a non-null VALIDITY.
        /// </summary>
        public IVariable? Validity { get; set; }


        #endregion
    }
}
