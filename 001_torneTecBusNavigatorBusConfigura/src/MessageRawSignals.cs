/*
 * Keeps a list of message raw signals that notifies subscribers when signals are added or removed,
 * and exposes it to COM with an untyped parent reference. Add and Remove call the ArrayList base
 * first and then raise their event, so handlers already see the updated list.
 */
using System.Collections;
using System.Runtime.InteropServices;
using torneTec.BusNavigator.Automation;
using torneTec.BusNavigator.Automation.Internal;
using System.Collections.Generic;
using torneTec.BusNavigator.BusConfigurationDocument;


namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Summary description for MessageRawSignals
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class MessageRawSignals :
            ArrayList,
            IBnMessageRawSignals,
            IMessageRawSignalsInternal
    {
        /// <summary>
        /// Only the overridden Add(object) and Remove(object) raise these events; other ArrayList
        /// methods that change the list do not pass through them.
        /// </summary>
        public event RawSignalAdded RawSignalAddedEvent;
        public event RawSignalRemoved RawSignalRemovedEvent;

        private object m_Parent = null;

        #region IBnMessageRawSignals Members

        IBnMessageRawSignal IBnMessageRawSignals.Item(object index)
        {
            // The index must be a boxed int, since unboxing any other numeric type throws
            // InvalidCastException; the stored element must also be an IBnMessageRawSignal.
            return (IBnMessageRawSignal)this[(int)index];
        }

        public override int Add(object value)
        {
            // from IList
            int result = base.Add(value);
            // A value that is not an IBnMessageRawSignal is still stored, but the event then
            // carries null.
            RaiseRawSignalAddedEvent(value as IBnMessageRawSignal);
            return result;
        }

        public override void Remove(object obj)
        {
            // from IList
            base.Remove(obj);
            RaiseRawSignalRemovedEvent(obj as IBnMessageRawSignal);
        }

        private void RaiseRawSignalRemovedEvent(IBnMessageRawSignal rawSignal)
        {
            if (RawSignalRemovedEvent != null)
                RawSignalRemovedEvent(this, new RawSignalEventArgs(rawSignal));
        }

        private void RaiseRawSignalAddedEvent(IBnMessageRawSignal rawSignal)
        {
            if (RawSignalAddedEvent != null)
                RawSignalAddedEvent(this, new RawSignalEventArgs(rawSignal));
        }

        object IBnMessageRawSignals.Parent
        {
            get
            {
                return m_Parent;
            }
            set
            {
                m_Parent = value;
            }
        }

        #endregion
    }
}
