/*
 * Represents a COM-visible CAN message in a UDDB communication matrix, created under a parent
 * object and owning its own physical-signal collection. It builds the variable path prefix for the
 * message from its ancestors in the configuration tree. Its TX and RX view-generation entry points
 * first move the call onto the STA thread when needed. They then forward to the internal message
 * interface inside an automation-flag scope.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using torneTec.BusNavigator.Automation;
using torneTec.Common.Automation;
using torneTec.BusNavigator.BusConfigurationDocument.InternalInterfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    [ComVisibleAttribute(true)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComDefaultInterfaceAttribute(typeof(IBnCANMessage))]
    [Editor(typeof(torneTec.BusNavigator.BusConfigurationDocument.UIEditors.UIUDDBMessageTypeEditor)
        , typeof(System.Drawing.Design.UITypeEditor))]
    public partial class CANUDDBMessage : torneTec.BusNavigator.Automation.Internal.IBnCANMessage,
        torneTec.BusNavigator.Automation.Internal.IBnMessage, IBnMessageInternal, IChildInternal, IBnCANMessage
    {
         public event EventHandler MessageConfiguredChangedEvent = null;
         public event EventHandler ActivateStatusChanged = null;
         public event EventHandler IDChanged = null;
         public event EventHandler IDFormatChanged = null;
         private bool _configured = false;
         private bool _active;
         private string _modeSignalName = string.Empty;

         /// <summary>
         /// Shared by both view-generation methods to detect calls arriving off the STA thread and
         /// to reroute them there.
         /// </summary>
         STAInvoker m_STAInvoker = new STAInvoker();

        /// <summary>
        /// Creates the message below the given parent.
        /// </summary>
        public CANUDDBMessage(object parent)
        {
            Parent = parent;
            // The signal collection receives this message as its owner.
            PhysicalSignals = new UDDBPhysicalSignals(this);
        }

        #region VisibleProperties

        /// <summary>
        /// Returns the path that is used as common prefix for the variables of this message.
        /// </summary>
        /// <remarks>
        /// The path returned by this property is derived from the names of the Bus system configuration, communication matrix and message.
        /// </remarks>
        public string TrcBasePath
        {
            get
            {
                string path = string.Empty;
                // Joins the prefix of the nearest CANCommunicationMatrix ancestor, the name of the
                // nearest CANUDDBCommunicationMatrix ancestor and the message name with slashes;
                // for example, prefix "P", matrix "M" and message "Msg" give "P/M/Msg".
                path = (ConfigurationHelper.GetFirstParent<CANCommunicationMatrix>(this)).TRCPrefixGlobalPath;
                path = path + "/" + (ConfigurationHelper.GetFirstParent<CANUDDBCommunicationMatrix>(this)).Name;
                path = path + "/" + Name;
                return path;
            }
        }

        #endregion

        public bool InternalActive
        {
            set { }
        }

        public bool InternalConfigured
        {
            set { }
        }

        #region IBnCANMessage Members

        void IBnCANMessage.GenerateTXView()
        {
            // Off the STA thread, the lambda re-enters this same method through the invoker, where
            // the check passes; the return keeps the work from running twice.
            if (m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapperVoid call = new STAInvoker.STACallWrapperVoid(
                    () => ((IBnCANMessage)this).GenerateTXView());
                m_STAInvoker.Call(call);
                return;
            }
            // The using block disposes the flag when generation ends, even if it throws.
            using (new AutomationFlag(true))
            {
                ((torneTec.BusNavigator.Automation.Internal.IBnMessage)(this)).GenerateTXView();
            }
        }
        void IBnCANMessage.GenerateRXView()
        {
            // Same thread marshalling as the TX view above.
            if (m_STAInvoker.InvokeRequired)
            {
                STAInvoker.STACallWrapperVoid call = new STAInvoker.STACallWrapperVoid(
                    () => ((IBnCANMessage)this).GenerateRXView());
                m_STAInvoker.Call(call);
                return;
            }
            using (new AutomationFlag(true))
            {
                ((torneTec.BusNavigator.Automation.Internal.IBnMessage)(this)).GenerateRXView();
            }
        }

        #endregion
    }
}
