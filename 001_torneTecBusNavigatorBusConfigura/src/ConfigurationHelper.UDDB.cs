using System;
using System.Collections.Generic;
using torneTec.BusNavigator.Automation;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    using torneTec.BusNavigator.Automation.Internal;

    /// <summary>
    /// The helpers of the user database (UDDB) wizard, on the automation interfaces of the old version.
    /// </summary>
    public static partial class ConfigurationHelper
    {
        private const string UDDBNamePrefix = "UDDB_";

        /// <summary>
        /// Proposes "UDDB_n" with the smallest n from 1 that no matrix of the controller is named.
        /// </summary>
        public static string GenerateUDDBName(IBnController controller)
        {
            int number = 1;
            while (!IsUDDBNameUnique(UDDBNamePrefix + number, controller, null))
            {
                number++;
            }
            return UDDBNamePrefix + number;
        }

        /// <summary>
        /// True if no matrix of the controller but <paramref name="except"/> has the name (case is ignored).
        /// </summary>
        public static bool IsUDDBNameUnique(string name, IBnController controller, IBnCommunicationMatrix except)
        {
            if (null != controller.CommunicationMatrices)
            {
                foreach (IBnCommunicationMatrix matrix in controller.CommunicationMatrices)
                {
                    if (matrix != except && string.Equals(matrix.Name, name, StringComparison.OrdinalIgnoreCase))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// The real-time database of the controller with the variation value, null if there is none.
        /// </summary>
        public static IBnCommunicationMatrix GetCorrespondingRTDB(IBnController controller, int variationValue)
        {
            foreach (IBnCommunicationMatrix matrix in controller.CommunicationMatrices)
            {
                if (matrix.DataBaseType == DataBaseType.RTDatabase && matrix.VariationValue == variationValue)
                {
                    return matrix;
                }
            }
            return null;
        }

        /// <summary>
        /// The configured messages of the matrix.
        /// </summary>
        public static List<IBnMessage> GetConfMessagesForMatrix(IBnCommunicationMatrix matrix)
        {
            List<IBnMessage> messages = new List<IBnMessage>();
            foreach (IBnMessage message in matrix.BusMessages)
            {
                if (message.Configured)
                {
                    messages.Add(message);
                }
            }
            return messages;
        }

        /// <summary>
        /// A message of the matrix of <paramref name="message"/> that has the ID, null if there is none;
        /// the message itself counts only if <paramref name="includeMessage"/> is true.
        /// </summary>
        public static IBnMessage GetMessageWithID(IBnMessage message, int id, bool includeMessage)
        {
            IBnCommunicationMatrix matrix = message.Parent as IBnCommunicationMatrix;
            if (null == matrix)
            {
                return null;
            }
            foreach (IBnMessage other in matrix.BusMessages)
            {
                if (other.ID == id && (includeMessage || other != message))
                {
                    return other;
                }
            }
            return null;
        }

        /// <summary>
        /// The RTI message entry of a message of <paramref name="database"/> for the user database
        /// block: its ID, hex ID, name and configured flag, and its DBC name and ID (the same message).
        /// </summary>
        public static DSRTIMessage GetRTIMessage(DSDatabase database, DSMessage message)
        {
            DSRTIMessage rtiMessage = new DSRTIMessage();
            rtiMessage.ID = message.ID;
            rtiMessage.HexID = message.HexID;
            rtiMessage.Name = message.Name;
            rtiMessage.IsConfigured = message.IsConfigured;
            rtiMessage.DBCName = message.Name;
            rtiMessage.DBCID = message.ID;
            rtiMessage.DBMessage = message;
            return rtiMessage;
        }

        /// <summary>
        /// The DBC start value (GenMsgStartValue, a number) as the 16 hex digits of the 8 message bytes;
        /// a text that is no number is returned as it is.
        /// </summary>
        public static string GetMsgStartValue(string startValue)
        {
            ulong value;
            if (!ulong.TryParse(startValue, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value))
            {
                return startValue;
            }
            return value.ToString("X16", System.Globalization.CultureInfo.InvariantCulture);
        }
    

        /// <summary>
        /// The matrix that holds the message: the first parent up the chain (Parent of the message, then
        /// of each IChildInternal) that is a matrix; null if there is none.
        /// </summary>
        public static IBnCommunicationMatrix GetCommunicationMatrix(IBnMessage message)
        {
            object parent = message.Parent;
            while (null != parent && !(parent is IBnCommunicationMatrix))
            {
                InternalInterfaces.IChildInternal child = parent as InternalInterfaces.IChildInternal;
                parent = (null != child) ? child.Parent : null;
            }
            return parent as IBnCommunicationMatrix;
        }
    

        /// <summary>
        /// The matrix above an old object (message, network node ...), null if there is none.
        /// </summary>
        public static IBnCommunicationMatrix GetCommunicationMatrix(object objToSearch)
        {
            return GetOldParent<IBnCommunicationMatrix>(objToSearch);
        }

        /// <summary>
        /// The controller above an old message, null if there is none.
        /// </summary>
        public static IBnController GetController(IBnMessage message)
        {
            return GetOldParent<IBnController>(message);
        }

        /// <summary>
        /// The controller above an old network node, null if there is none.
        /// </summary>
        public static IBnController GetController(IBnNetworkNode networkNode)
        {
            return GetOldParent<IBnController>(networkNode);
        }

        /// <summary>
        /// The controllers of all hardware of the protocol's bus type (see GetHardwareObjects).
        /// </summary>
        public static List<IBnController> GetAllControllers(IBnBusConfiguration busConfiguration, ProtocolType protocolType)
        {
            List<IBnHardware> hardwareObjects = new List<IBnHardware>();
            GetHardwareObjects(busConfiguration, ProtocolType2BusType(protocolType), ref hardwareObjects);
            List<IBnController> controllers = new List<IBnController>();
            foreach (IBnHardware hardware in hardwareObjects)
            {
                foreach (IBnController controller in hardware.Controllers)
                {
                    controllers.Add(controller);
                }
            }
            return controllers;
        }

        /// <summary>
        /// The object itself or the first parent up the chain (through the old IBnObject, IBnMessage
        /// and IChildInternal parents) that is a <typeparamref name="T"/>; null if there is none.
        /// </summary>
        private static T GetOldParent<T>(object current) where T : class
        {
            while (null != current && !(current is T))
            {
                if (current is IBnObject)
                    current = ((IBnObject)current).Parent;
                else if (current is IBnMessage)
                    current = ((IBnMessage)current).Parent;
                else if (current is InternalInterfaces.IChildInternal)
                    current = ((InternalInterfaces.IChildInternal)current).Parent;
                else
                    current = null;
            }
            return current as T;
        }

        /// <summary>
        /// The bus type of an automation protocol: the CAN protocols give Can, the LIN ones Lin.
        /// </summary>
        public static BusType ProtocolType2BusType(ProtocolType protocolType)
        {
            switch (protocolType)
            {
                case ProtocolType.LIN:
                case ProtocolType.GenericLIN:
                    return BusType.Lin;
                default:
                    return BusType.Can;
            }
        }

        /// <summary>
        /// Adds to <paramref name="hardwareObjects"/> the hardware of the bus type of the master and the
        /// slave processors of the configuration, in this order; a processor without such hardware adds
        /// nothing.
        /// </summary>
        public static void GetHardwareObjects(IBnBusConfiguration busConfiguration, BusType busType, ref List<IBnHardware> hardwareObjects)
        {
            if (null == busConfiguration)
            {
                return;
            }
            List<IBnProcessor> processors = new List<IBnProcessor>();
            processors.Add(busConfiguration.MasterProcessor);
            if (null != busConfiguration.SlaveProcessors)
            {
                foreach (IBnProcessor slave in busConfiguration.SlaveProcessors)
                {
                    processors.Add(slave);
                }
            }
            foreach (IBnProcessor processor in processors)
            {
                IBnHardware hardware = null;
                if (null != processor)
                {
                    hardware = (busType == BusType.Lin) ? processor.LINHardware : processor.CANHardware;
                }
                if (null != hardware)
                {
                    hardwareObjects.Add(hardware);
                }
            }
        }
    

        /// <summary>
        /// The bus configuration above an old message: the first parent up the chain (through the old
        /// IBnObject and IChildInternal parents) that is one; null if there is none.
        /// </summary>
        public static IBnBusConfiguration GetBusConfiguration(IBnMessage message)
        {
            object parent = message.Parent;
            while (null != parent && !(parent is IBnBusConfiguration))
            {
                if (parent is IBnObject)
                    parent = ((IBnObject)parent).Parent;
                else if (parent is InternalInterfaces.IChildInternal)
                    parent = ((InternalInterfaces.IChildInternal)parent).Parent;
                else
                    parent = null;
            }
            return parent as IBnBusConfiguration;
        }
    }
}
