/*
 * Wraps a FlexRay SIGNALTRCENTRIESTX data node and exposes its parts as variable and group
 * objects. The constructor stores the parent, the bus system type and the node, then InitMembers
 * builds the child objects. Each variable part that is present becomes a FlexRayVariable, the
 * alive-counter part becomes a FlexRaySignalTrcAliveCounterGroupTx and the TX-inspect part becomes
 * a FlexRaySignalTrcTxInspectGroup. Every child gets this entry as its parent and the same bus
 * system type. Parts missing from the node stay null, so every getter may return null. Setters of
 * the wrapped parts discard the value, so those objects are fixed once constructed; only the
 * IBnObject parent and Name can be changed.
 */
using torneTec.BusNavigator.Automation.Internal;
using torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay;
using torneTec.BusNavigator.BusConfigurationDocument.InternalInterfaces;
using IVariable = torneTec.BusNavigator.Data.Model.Features.Interfaces.IVariable;
using IBnObject = torneTec.BusNavigator.Data.Model.Base.Interfaces.IBnObject;

namespace torneTec.BusNavigator.BusConfigurationDocument.FLEXRAY
{
    /// <summary>
    /// Provides all information of the signal group entry.
    /// </summary>
    public class FlexRaySignalTrcEntriesTx : ISignalTrcEntriesTx, IChildInternal
    {
        /// <summary>
        /// Each of these variable fields is null unless the matching node part existed when
        /// InitMembers ran.
        /// </summary>
        private torneTec.BusNavigator.Automation.Internal.IBnVariable value;
        private torneTec.BusNavigator.Automation.Internal.IBnVariable dynamicValue;
        private torneTec.BusNavigator.Automation.Internal.IBnVariable physicalValue;
        private torneTec.BusNavigator.Automation.Internal.IBnVariable dynamicPhysicalValue;
        private torneTec.BusNavigator.Automation.Internal.IBnVariable validity;
        private torneTec.BusNavigator.Automation.Internal.IBnVariable dynamicValidty;
        private torneTec.BusNavigator.Automation.Internal.IBnVariable countDownValue;
        private torneTec.BusNavigator.Automation.Internal.IBnVariable sourceSwitch;
        private ISignalTrcAliveCounterGroupTx aliveCounterGroup; // FlexRaySignalTrcAliveCounterGroupTx
        private ISignalTrcTxInspectGroup txInspectGroup;         // FlexRaySignalTrcTxInspectGroup

        /// <summary>
        /// Returned by the public read-only Parent and also by IBnObject.Parent, which is the only
        /// way to replace it after construction.
        /// </summary>
        private object parent;
        private BUSSYSTEMTYPE bussystemtype;
        /// <summary>
        /// Read only by InitMembers; later changes to this node are not reflected, because the
        /// child objects are built once.
        /// </summary>
        private SIGNALTRCENTRIESTX signaltrcentriestx;

		/// <summary>
		/// The fields are assigned before InitMembers because it reads the node and the bus system
		/// type; a null Signaltrcentriestx makes InitMembers throw a NullReferenceException.
		/// </summary>
		public FlexRaySignalTrcEntriesTx(object Parent, BUSSYSTEMTYPE Bussystemtype, SIGNALTRCENTRIESTX Signaltrcentriestx)
        {
            parent = Parent;
            bussystemtype = Bussystemtype;
            signaltrcentriestx = Signaltrcentriestx;

            InitMembers();
        }


        /// <summary>
        /// Each part is checked on its own, so any mix of present and missing parts is accepted;
        /// passing this as parent links each child back to this entry.
        /// </summary>
        private void InitMembers()
        {
            if (signaltrcentriestx.VALUE != null)
            {
                value = new FlexRayVariable(this, bussystemtype, signaltrcentriestx.VALUE);
            }

            if (signaltrcentriestx.DYNAMICVALUE != null)
            {
				dynamicValue = new FlexRayVariable(this, bussystemtype, signaltrcentriestx.DYNAMICVALUE);
            }

            if (signaltrcentriestx.PHYSICALVALUE != null)
            {
                physicalValue = new FlexRayVariable(this, bussystemtype, signaltrcentriestx.PHYSICALVALUE);
            }

            if (signaltrcentriestx.DYNAMICPHYSICALVALUE != null)
            {
				dynamicPhysicalValue = new FlexRayVariable(this, bussystemtype, signaltrcentriestx.DYNAMICPHYSICALVALUE);
            }

            if (signaltrcentriestx.VALIDITY != null)
            {
                validity = new FlexRayVariable(this, bussystemtype, signaltrcentriestx.VALIDITY);
            }

            if (signaltrcentriestx.DYNAMICVALIDTY != null)
            {
				dynamicValidty = new FlexRayVariable(this, bussystemtype, signaltrcentriestx.DYNAMICVALIDTY);
            }

            if (signaltrcentriestx.COUNTDOWNVALUE != null)
            {
                countDownValue = new FlexRayVariable(this, bussystemtype, signaltrcentriestx.COUNTDOWNVALUE);
            }

            if (signaltrcentriestx.SOURCESWITCH != null)
            {
                sourceSwitch = new FlexRayVariable(this, bussystemtype, signaltrcentriestx.SOURCESWITCH);
            }

            if (signaltrcentriestx.ALIVECOUNTERGROUP != null)
            {
                // The group gets the same parent and bus system type as the variables, so its own
                // children can resolve the bus type in the same way.
                aliveCounterGroup = new FlexRaySignalTrcAliveCounterGroupTx(this, bussystemtype, 
                                                                            signaltrcentriestx.ALIVECOUNTERGROUP);
            }

            if (signaltrcentriestx.TXINSPECTGROUP != null)
            {
                txInspectGroup = new FlexRaySignalTrcTxInspectGroup(this, bussystemtype,
                                                                            signaltrcentriestx.TXINSPECTGROUP);

            }


        }

        public ISignalTrcAliveCounterGroupTx AliveCounterGroup
        {
            get { return aliveCounterGroup; }
            // Assignments are ignored; the group is set only from the node during construction.
            set { }
        }


        public IBnVariable CountDownValue
        {
            get { return countDownValue; }
            set { }
        }

        public IBnVariable DynamicPhysicalValue
        {
            get { return dynamicPhysicalValue; }
            set { }
        }

        public IBnVariable DynamicValidty
        {
            get { return dynamicValidty; }
            set { }
        }

        public IBnVariable DynamicValue
        {
            get { return dynamicValue; }
            set { }
        }

        public object Parent
        {
            get { return parent; }
        }

        /// <summary>
        /// Unlike the public Parent, this explicit implementation also allows the parent to be
        /// replaced, but only through an IBnObject reference.
        /// </summary>
        object IBnObject.Parent
        {
            get { return parent; }
            set { parent = value; }
        }

        /// <summary>
        /// Not set by the constructor, so it stays null until a caller assigns it.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The as cast yields null both when the part is missing and when the wrapped object does
        /// not implement this IVariable type, and it never throws.
        /// </summary>
        IVariable ISignalTrcEntriesTx.PhysicalValue
        {
            get { return physicalValue as IVariable; }
            set { }
        }

        /// <summary>
        /// This is the same object as the public Value but typed as IVariable, with the same null
        /// result as PhysicalValue when the part is missing or the cast fails.
        /// </summary>
        IVariable ISignalTrcEntriesTx.Value
        {
            get { return value as IVariable; }
            set { }
        }

        public IBnVariable PhysicalValue
        {
            get { return physicalValue; }
            set { }
        }

        public IBnVariable SourceSwitch
        {
            get { return sourceSwitch; }
            set { }
        }



        public ISignalTrcTxInspectGroup TxInspectGroup
        {
            get { return txInspectGroup; }
            set { }
        }

        public IBnVariable Validity
        {
            get { return validity; }
            set { }
        }

        public IBnVariable Value
        {
            get { return value; }
            set { }
        }
    }
}
