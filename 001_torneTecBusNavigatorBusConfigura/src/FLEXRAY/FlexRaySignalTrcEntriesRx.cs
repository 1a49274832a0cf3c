/*
 * Wraps a received-signal trace entry element of a FlexRay bus. The constructor turns its optional
 * value, physical value and status sub-elements into FlexRayVariable objects, once. The
 * ISignalTrcEntriesRx members then hand those objects out read-only, and two Parent members share
 * one parent link.
 */
using torneTec.BusNavigator.BusConfigurationDocument.InternalInterfaces;

using torneTec.BusNavigator.Automation;
using torneTec.BusNavigator.Automation.Internal;
using torneTec.BusNavigator.BusConfigurationDocument.FLEXRAY;

namespace torneTec.BusNavigator.BusConfigurationDocument.FLEXRAY
{
    using torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay;
    using IVariable = torneTec.BusNavigator.Data.Model.Features.Interfaces.IVariable;
    using IBnObject = torneTec.BusNavigator.Data.Model.Base.Interfaces.IBnObject;
    public class FlexRaySignalTrcEntriesRx : ISignalTrcEntriesRx, IChildInternal
    {
        private Automation.Internal.IBnVariable value;
        private Automation.Internal.IBnVariable physicalValue;
        private Automation.Internal.IBnVariable status;
        private object parent;
        private BUSSYSTEMTYPE bussystemtype;
        private SIGNALTRCENTRIESRX signaltrcentriesrx;

        public FlexRaySignalTrcEntriesRx(object Parent, BUSSYSTEMTYPE Bussystemtype, SIGNALTRCENTRIESRX Signaltrcentriesrx)
        {
            parent = Parent;
            bussystemtype = Bussystemtype;
            signaltrcentriesrx = Signaltrcentriesrx;

            // The configuration fields must be stored before this call, because InitMembers reads
            // them.
            InitMembers();
        }

        /// <summary>
        /// Each sub-element missing from the element leaves its field null; each variable created
        /// gets this entry as its parent.
        /// </summary>
        private void InitMembers()
        {
            if (null != signaltrcentriesrx.VALUE)
            {
                value = new FlexRayVariable(this, bussystemtype, signaltrcentriesrx.VALUE);
            }
            if (null != signaltrcentriesrx.PHYSICALVALUE)
            {
                physicalValue = new FlexRayVariable(this, bussystemtype, signaltrcentriesrx.PHYSICALVALUE);
            }
            if (null != signaltrcentriesrx.STATUS)
            {
                status = new FlexRayVariable(this, bussystemtype, signaltrcentriesrx.STATUS);
            }
        }

        #region IChildInternal implementation

        public object Parent
        {
            get 
            {
                return parent;
            }
        }

        /// <summary>
        /// Setting the parent through this explicit member also changes what the public Parent
        /// returns, because both use one field.
        /// </summary>
        object IBnObject.Parent
        {
            get { return parent; }
            set { parent = value; }
        }

        public string Name { get; set; }

        #endregion

        /// <summary>
        /// The as cast yields null both when the sub-element was missing and when the variable does
        /// not implement IVariable; the setter discards the value it is given.
        /// </summary>
        IVariable ISignalTrcEntriesRx.PhysicalValue
        {
            get { return physicalValue as IVariable; }
            set { }
        }
        IVariable ISignalTrcEntriesRx.Status
        {
            get { return status as IVariable; }
            set { }
        }
        IVariable ISignalTrcEntriesRx.Value
        {
            get { return value as IVariable; }
            set { }
        }
    }
}
