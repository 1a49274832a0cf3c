namespace torneTec.BusNavigator.BusConfigurationDocument
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using torneTec.BusNavigator.Business.Enums;
    using torneTec.BusNavigator.BusConfigurationDocument.Properties;
    using torneTec.BusNavigator.BusNavigatorCommonTypes;
    using torneTec.BusNavigator.Data.Model.Base.Interfaces;
    using torneTec.BusNavigator.Data.Model.Bus.Enums;
    using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
    using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;
    using torneTec.BusNavigator.Data.Model.Bus.Interfaces.Can;
    using torneTec.BusNavigator.Data.Model.Configuration.Interfaces;
    using torneTec.BusNavigator.Data.Model.Extensions;
    using torneTec.BusNavigator.Data.Model.Features.Interfaces;
    using torneTec.BusNavigator.Data.Model.UserObjects;
    using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
    using torneTec.BusNavigator.Internal;
    using torneTec.BusNavigator.Services.ErrorService;

    /// <summary>
    /// This is a helper class for configuration.
    /// </summary>
    /// <remarks></remarks>
    public static partial class ConfigurationHelper
    {
        #region Internal Constants

        /// <summary>
        /// Represents the slash token.
        /// </summary>
        internal const string SlashToken = "/";

        #endregion

        #region Constants

        private const string Underscore = "_";

        private const string StrFilterToken = "Filter";

        private const char StrKeyDelimiter = '/';

        #endregion

        #region Readonly & Static Fields

        /// <summary>
        /// Read locker in use for critical read
        /// statements.
        /// </summary>
        private static object readLock = new object();

        #endregion

        #region Public Methods

        /// <summary>
        /// Converts protocol type to bus type.
        /// </summary>
        /// <param name="protocolType">The protocol type.</param>
        /// <returns>bus type.</returns>
        /// <remarks></remarks>
        public static BusType ToBusType(this ProtocolType protocolType)
        {
            switch (protocolType)
            {
                case ProtocolType.CAN:
                    return BusType.CAN;
                // CAN FD shares the CAN bus type; unknown protocols also fall back to CAN.
                case ProtocolType.CanFd:
                    return BusType.CAN;
                case ProtocolType.FlexRay:
                    return BusType.FlexRay;
                case ProtocolType.LIN:
                    return BusType.LIN;
                case ProtocolType.Ethernet:
                    return BusType.Ethernet;
                default:
                    return BusType.CAN;
            }
        }

        /// <summary>
        /// Converts bus type to protocol type.
        /// </summary>
        /// <param name="busType">The bus type.</param>
        /// <returns>protocol type.</returns>
        /// <remarks></remarks>
        public static ProtocolType ToProtocolType(this BusType busType)
        {
            switch (busType)
            {
                case BusType.FlexRay:
                    return ProtocolType.FlexRay;
                case BusType.CAN:
                    return ProtocolType.CAN;
                case BusType.LIN:
                    return ProtocolType.LIN;
                case BusType.Ethernet:
                    return ProtocolType.Ethernet;
                default:
                    // Unknown bus types fall back to CAN; BusType.CAN never maps back to CanFd.
                    return ProtocolType.CAN;
            }
        }

        /// <summary>
        /// Get unique ID of configured database.
        /// </summary>
        /// <returns>unique ID of database.</returns>
        /// <param name="message">busmessage object.</param>
        /// <param name="platformName">The platform name.</param>
        /// <remarks></remarks>
        public static string GetKeyString(this IMessage message, string platformName)
        {
            var sb = new StringBuilder();
            // Throws NullReferenceException when the message has no communication matrix above it.
            var matrix = ConfigurationHelper.GetCommunicationMatrix(message);
            sb.Append(matrix.UniqueID);

            var controller = ConfigurationHelper.GetController(matrix);
            // The key is built from the inside out by inserting at the front. Example: platform
            // "P", processor "Proc", bus type Can, controller 3, matrix 7 and message 256 give
            // "P/Proc/Can/3/7/256".
            sb.Insert(0, controller.UniqueID.ToString(CultureInfo.InvariantCulture) + ConfigurationHelper.StrKeyDelimiter);

            // The casts assume the controller sits directly under an IHardware and the hardware
            // directly under an IProcessor; any other parent throws InvalidCastException.
            var hardware = (IHardware)controller.Parent;
            sb.Insert(0, hardware.BusType.ToString() + ConfigurationHelper.StrKeyDelimiter);

            var processor = (IProcessor)hardware.Parent;
            sb.Insert(0, processor.Name + ConfigurationHelper.SlashToken);
            
            sb.Insert(0, platformName + ConfigurationHelper.SlashToken);

            sb.Append(ConfigurationHelper.StrKeyDelimiter).Append(message.ID);
            return sb.ToString();
        }

        /// <summary>
        /// Get unique ID of configured database.
        /// </summary>
        /// <returns>unique ID of database.</returns>
        /// <param name="message">busmessage object.</param>
        /// <param name="platformName">The platform name.</param>
        /// <remarks></remarks>
        public static string GetKeyString(this ICanMessage message, string platformName)
        {
            return ConfigurationHelper.GetKeyString((IMessage)message, platformName);
        }

        /// <summary>
        /// Determines whether the specified bnobject is monitoring supported.
        /// </summary>
        /// <param name="item">The bnobject.</param>
        /// <returns>
        ///   <c>true</c> if the specified bnobject is monitoring supported; otherwise, <c>false</c>.
        /// </returns>
        /// <remarks></remarks>
        public static bool IsMonitoringSupported(IMonitoringConfigurationProvider item)
        {
            var asLogging = item as ILogging;
            if (asLogging != null)
            {
                // The cast throws when IsOnline has no value, and the lookup throws when there is
                // no configuration above the item.
                return (bool)asLogging.GetParent<IBusConfigurationInternal>().IsOnline;
            }

            var asMonitor = item as IMonitor;
            if (asMonitor != null)
            {
                return (bool)asMonitor.GetParent<IBusConfigurationInternal>().IsOnline;
            }

            return false;
        }

        /// <summary>
        /// Gets the TRC path without platform prefix.
        /// </summary>
        /// <param name="originalPath">The original path.</param>
        /// <param name="source">The source.</param>
        /// <returns>
        /// path without platform prefix.
        /// </returns>
        public static string GetTRCPathWithoutPlatformPrefix(string originalPath, object source)
        {
            // Null or empty input is returned unchanged.
            if (string.IsNullOrEmpty(originalPath))
            {
                return originalPath;
            }

            var filename = originalPath;
            // Removes all leading slashes; "///a" becomes "a".
            while (filename.StartsWith(ConfigurationHelper.SlashToken))
            {
                filename = filename.Substring(1, filename.Length - 1);
            }

            // Repeated until no double slash is left, so runs of any length collapse to a single
            // slash.
            while (filename.Contains("//"))
            {
                filename = filename.Replace("//", "/");
            }

            GetBusConfiguration(source);

            return filename;
        }

        /// <summary>
        /// Adjusts TRC path.
        /// </summary>
        /// <param name="originalPath">The original path.</param>
        /// <param name="source">The source.</param>
        /// <returns>adjusted TRC path.</returns>
        public static string AdjustTRCPath(string originalPath, object source)
        {
            if (string.IsNullOrEmpty(originalPath))
            {
                return originalPath;
            }

            var filename = originalPath;
            while (filename.StartsWith(ConfigurationHelper.SlashToken))
            {
                filename = filename.Substring(1, filename.Length - 1);
            }

            while (filename.Contains("//"))
            {
                filename = filename.Replace("//", "/");
            }

            // In the standalone check, config is dereferenced without a null test, so source must
            // lie inside a bus configuration.
            var config = GetBusConfiguration(source);

            var processorInHierarchy = ConfigurationHelper.GetFirstParent<IProcessor>(source);
            // In a standalone system the processor model name is prefixed. Example: "//Model//sig"
            // with model "M" becomes "M/Model/sig".
            if (config.SystemType == SystemType.Standalone && processorInHierarchy != null && !string.IsNullOrEmpty(processorInHierarchy.ModelName))
            {
                filename = processorInHierarchy.ModelName + ConfigurationHelper.SlashToken + filename;
            }

            if (processorInHierarchy != null)
            {
                // The platform prefix is added last. Example: "M/Model/sig" on platform "Plat"
                // becomes "Plat()://M/Model/sig".
                filename = processorInHierarchy.PlatformName + "()://" + filename;
            }
            else
            {
                // When the source has no processor above it, the gateway controller's own
                // controller is used to find the processor. Without either, no platform prefix is
                // added.
                var gwc = ConfigurationHelper.GetFirstParent<IGatewayController>(source);
                if (gwc != null)
                {
                    processorInHierarchy = ConfigurationHelper.GetFirstParent<IProcessor>(gwc.Controller);
                    if (processorInHierarchy != null)
                    {
                        filename = processorInHierarchy.PlatformName + "()://" + filename;
                    }
                }
            }

            return filename;
        }

        /// <summary>
        /// Gets the first parent.
        /// </summary>
        /// <typeparam name="T">Collection type.</typeparam>
        /// <param name="o">The o.</param>
        /// <returns>first parent.</returns>
        public static T GetFirstParent<T>(object o)
            where T : class
        {
            // Walks up the Parent chain until an object of type T is found. The walk stops at the
            // first object that is not an IBnObject, and null is returned in that case.
            while (o != null && !(o is T))
            {
                var parent = o as IBnObject;
                if (parent != null)
                {
                    o = parent.Parent;
                }
                else
                {
                    break;
                }
            }

            var result = o as T;
            if (result != null)
            {
                return result;
            }

            return null;
        }

        /// <summary>
        /// Gets the bus configuration internal.
        /// </summary>
        /// <param name="currentObject">Busnavigator the current object.</param>
        /// <returns>The bus configuration.</returns>
        /// <remarks></remarks>
        public static IBusConfigurationInternal GetBusConfigurationInternal(object currentObject)
        {
            return (IBusConfigurationInternal)GetBusConfiguration(currentObject);
        }

        /// <summary>
        /// Gets the bus configuration.
        /// </summary>
        /// <param name="currentObject">Busnavigator the current object.</param>
        /// <returns>The bus configuration.</returns>
        /// <remarks></remarks>
        public static IBusConfiguration GetBusConfiguration(object currentObject)
        {
            IBusConfiguration config = null;

            // The search starts with the ancestors; the object itself only counts when it is the
            // configuration root.
            if (currentObject is IBnObject)
            {
                config = ((IBnObject)currentObject).GetParent<IBusConfiguration>();
            }

            /* To get the correct bus configuration when a root object and a sub tree
             * are enqueued in the undo list and then a sub tree is removed. Eg. When the dongle
             * configuration tree is browsed before the DB configuration tree.
             */
            if (config == null)
            {
                // Covers a root configuration that has no parent configuration, so passing the
                // root returns the root itself.
                var root = currentObject as IBusConfiguration;
                if (root != null)
                {
                    config = root;
                }
            }

            return config;
        }

        /// <summary>
        /// Returns immediate parent message for a busnavigator object.
        /// Works for signal object (will return the parent message object for it)
        /// </summary>
        /// <returns> Immediate parent Message object</returns>
        /// <param name="objToSearch">Busnavigator object</param>
        /// <remarks></remarks>
        private static IMessage GetMessage(object objToSearch)
        {
            object immediateParent = null;
            // Only a physical signal is resolved to its parent message; any other object gives
            // null.
            if (objToSearch is IPhysicalSignal)
            {
                immediateParent = (objToSearch as IPhysicalSignal).Parent;
            }

            return immediateParent as IMessage;
        }

        /// <summary>
        /// Returns matrix object for a busnavigator object by searching in the hierarchical structure
        /// </summary>
        /// <returns>Matrix object</returns>
        /// <param name="objToSearch">Busnavigator object for which matrix object is searched</param>
        /// <remarks></remarks>
        private static IChannel GetChannel(object objToSearch)
        {
            IChannel channel = null;
            IMessage parentMessage = null;
            // A message is used as it is, and a signal is mapped to its parent message. The
            // channel is that message's direct parent.
            if (!(objToSearch is IMessage))
            {
                parentMessage = ConfigurationHelper.GetMessage(objToSearch);
            }
            else
            {
                parentMessage = objToSearch as IMessage;
            }

            if (parentMessage != null)
            {
                channel = parentMessage.Parent as IChannel;
            }

            return channel;
        }

        /// <summary>
        /// Gets the network node.
        /// </summary>
        /// <param name="objToSearch">Object whose network node needs to be found.</param>
        /// <returns>
        /// The network node.
        /// </returns>
        /// <remarks></remarks>
        public static INetworkNode GetNetworkNode(object objToSearch)
        {
            INetworkNode result = null;
            // A channel maps directly to its parent node. Anything else goes through the message
            // and channel, so only a message or a signal can reach a node.
            if (objToSearch is IChannel)
            {
                result = (objToSearch as IChannel).Parent as INetworkNode;
            }
            else
            {
                var channel = ConfigurationHelper.GetChannel(objToSearch);

                if (channel != null)
                {
                    result = channel.Parent as INetworkNode;
                }
            }

            return result;
        }

        /// <summary>
        /// Copies to strings - the passed CSV string is split using ',' and each element is assigned in IList.
        /// </summary>
        /// <param name="stringsDest">Destination ilist.</param>
        /// <param name="strCSVSource">source CSV string.</param>
        /// <remarks></remarks>
        public static void CopyToStrings(IList<string> stringsDest, string strCSVSource)
        {
            if (!string.IsNullOrEmpty(strCSVSource))
            {
                // Empty entries are dropped, so "a,,b," adds "a" and "b". Entries are not trimmed,
                // and existing items in the destination are kept.
                var arrayElements = strCSVSource.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var element in arrayElements)
                {
                    stringsDest.Add(element);
                }
            }
        }

        /// <summary>
        /// Returns a matching Networknode for the msg whose send ecu attribute is NOT EMpty
        /// and Set to any ECU otherthan underscore ECU
        /// i.e. ASS_CH_1_N1\MSG1 here SendEcu is set to N1
        /// Return null if any message other than such type is passed.
        /// </summary>
        /// <param name="busMessage">busNavigatorMessage object</param>
        /// <returns>matching NetworkNode object</returns>
        public static INetworkNode GetSendingNetworkNode(IMessage busMessage)
        {
            // Only ECU messages with at least one send ECU are considered. Only the first send ECU
            // is matched, and the name comparison ignores case.
            if (busMessage.MessageType == MessageType.ECU)
            {
                // Assumes the message's direct parent is a communication matrix, or the node loop
                // throws.
                var communicationMatrix = busMessage.Parent as ICommunicationMatrix;
                if (busMessage.SendECU.Count > 0)
                {
                    ////Can't have more than 1 Sendecu
                    var sendEcuval = busMessage.SendECU[0];
                    foreach (var networkNode in communicationMatrix.NetworkNodes)
                    {
                        if (string.Compare(sendEcuval, networkNode.Name, true) == 0)
                        {
                            foreach (var channel in networkNode.Channels)
                            {
                                foreach (var message in channel.BusMessages)
                                {
                                    // The node is accepted when any of its channel messages has
                                    // the same name (case ignored) and ID, and the searched
                                    // message is Tx or RxTx.
                                    if (ConfigurationHelper.IsMessageValidforSendECU(busMessage, message))
                                    {
                                        return networkNode;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Determines whether [is message validfor send ECU] [the specified bus message].
        /// </summary>
        /// <param name="busMessage">The bus message.</param>
        /// <param name="message">The message to be compared.</param>
        /// <returns>
        ///   <c>true</c> if [is message validfor send ECU] [the specified bus message]; otherwise, <c>false</c>.
        /// </returns>
        private static bool IsMessageValidforSendECU(IMessage busMessage, IMessage message)
        {
            // The direction is checked on busMessage, not on the compared message.
            return string.Compare(busMessage.Name, message.Name, true) == 0 && busMessage.ID == message.ID &&
                   (busMessage.Direction == Direction.Tx || busMessage.Direction == Direction.Rx_Tx);
        }

        /// <summary>
        /// Returns matrix object for a busnavigator object by searching in the hierarchical structure
        /// </summary>
        /// <returns>Matrix object</returns>
        /// <param name="objToSearch">Busnavigator object for which matrix object is searched</param>
        /// <remarks></remarks>
        internal static ICommunicationMatrix GetCommunicationMatrix(IBnObject objToSearch)
        {
            return GetFirstOccurenceInHierarchy<ICommunicationMatrix>(objToSearch);
        }

        /// <summary>
        /// Gets the communication matrix.
        /// </summary>
        /// <param name="controller">The controller.</param>
        /// <param name="variationValue">The variation value.</param>
        /// <returns>
        /// The communication matrix.
        /// </returns>
        /// <remarks>
        /// This public method is used in cgp code.
        /// </remarks>
        public static ICommunicationMatrix GetCommunicationMatrix(IController controller, int variationValue)
        {
            foreach (ICommunicationMatrix matrix in controller.CommunicationMatrices)
            {
                // Returns the first matrix with the given variation value, or null.
                if (matrix.VariationValue == variationValue)
                {
                    return matrix;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns controller object for a busnavigator object by searching in the hierarchical structure
        /// </summary>
        /// <returns>Controller object</returns>
        /// <param name="objToSearch">Busnavigator object for which matrix object is searched</param>
        /// <remarks></remarks>
        public static IController GetController(ICommunicationMatrix objToSearch)
        {
            return GetController(objToSearch as object);
        }

        /// <summary>
        /// Used by replay filterdialog only!.
        /// </summary>
        /// <param name="uniqueID">unique ID.</param>
        /// <param name="filter">The filter.</param>
        /// <param name="busType">The bus type.</param>
        /// <returns>controller object.</returns>
        public static IController GetControllerOnlyForReplayFilterDialog(uint uniqueID, IMonitoringFilter filter, BusType busType)
        {
            // A filter with no processor above it is at system level. There, controllers of the
            // given bus type are searched across every processor and the first one with the unique
            // ID is returned.
            if (IsOnSystemLevel(filter))
            {
                IBusConfiguration currentConfigurationNode = filter.GetParent<IBusConfiguration>();
                if (currentConfigurationNode != null)
                {
                    if (currentConfigurationNode.Processors != null)
                    {
                        return currentConfigurationNode.Processors.Select(k => new { ProcessorCollection = k, HardwareCollection = k.Hardwares })
                            .Where(a => a.HardwareCollection != null).SelectMany(
                            k => k.HardwareCollection, (k, l) => new { ProcessorCollection = k, Hardwares = l }).Where(
                                k => k.Hardwares.BusType == busType).Select(k => k.Hardwares).SelectMany(k => k.Controllers, (k, l) => new { Hardwares = k, Controllers = l }).Where(
                                k => k.Controllers.UniqueID == uniqueID).Select(k => k.Controllers).FirstOrDefault();
                    }
                }
            }
            else
            {
                var processor = filter.GetParent<IProcessor>();
                if (processor != null)
                {
                    // At processor level, at most one hardware of the bus type is allowed
                    // (SingleOrDefault). The first controller with the ID wins.
                    var hardware = processor.Hardwares.Where(k => k.BusType == busType).SingleOrDefault();
                    if (hardware != null)
                    {
                        return hardware.Controllers.Where(k => k.UniqueID == uniqueID).FirstOrDefault();
                    }
                }
            }

            return null;
        }

        private static bool IsOnSystemLevel(IBnObject bnobject)
        {
            return bnobject.GetParent<IProcessor>() == null;
        }

        /// <summary>
        /// Returns controller object for a busnavigator object by searching in the hierarchical structure
        /// </summary>
        /// <returns>Controller object</returns>
        /// <param name="objToSearch">Busnavigator object for which matrix object is searched</param>
        /// <remarks></remarks>
        public static IController GetController(IMessage objToSearch)
        {
            return GetController(objToSearch as object);
        }

        /// <summary>
        /// Returns controller object for a busnavigator object by searching in the hierarchical structure
        /// </summary>
        /// <returns>Controller object</returns>
        /// <param name="objToSearch">Busnavigator object for which controller object is searched</param>
        /// <remarks></remarks>
        private static IController GetController(object objToSearch)
        {
            if (objToSearch is ILogging)
            {
                objToSearch = objToSearch as ILogging;
            }
            else if (objToSearch is IMonitor)
            {
                objToSearch = objToSearch as IMonitor;
            }
            else if (objToSearch is IReplay)
            {
                objToSearch = objToSearch as IReplay;
            }

            // A filter is replaced by its parent, so a filter placed on a controller resolves to
            // that controller.
            if (objToSearch is IMonitoringFilter)
            {
                objToSearch = (objToSearch as IMonitoringFilter).Parent;
            }

            if (objToSearch is ICommunicationMatrix)
            {
                return (objToSearch as ICommunicationMatrix).Parent as IController;
            }

            // The direct cast throws InvalidCastException for an object that is not an IBnObject.
            var matrix = ConfigurationHelper.GetCommunicationMatrix((IBnObject)objToSearch);
            if (matrix != null)
            {
                return matrix.Parent as IController;
            }

            return null;
        }

        /// <summary>
        /// Gets the message object from configuration data based on unique id and message name
        /// Used by Replay for storing replay data (start and end frame id) against busmessage object.
        /// </summary>
        /// <returns>Message object</returns>
        /// <param name="channelNo">Controller unique id</param>
        /// <param name="objectToSearch">The busnavigator object to search - here filter.</param>
        /// <param name="messageID">Msg ID</param>
        /// <param name="busTypeEnum">Bus Type Enum</param>
        /// <remarks></remarks>
        public static IMessage GetMessage(uint channelNo, IMonitoringFilter objectToSearch, int messageID, BusType busTypeEnum)
        {
            return GetMessage(channelNo, (object)objectToSearch, messageID, busTypeEnum);
        }

        /// <summary>
        /// Gets the message object from configuration data based on unique id and message name
        /// Used by Replay for storing replay data (start and end frame id) against busmessage object.
        /// </summary>
        /// <returns>Message object</returns>
        /// <param name="channelNo">Controller unique id</param>
        /// <param name="objectToSearch">The busnavigator object to search - here filter.</param>
        /// <param name="messageID">Msg ID</param>
        /// <param name="busTypeEnum">Bus Type Enum</param>
        /// <remarks></remarks>
        private static IMessage GetMessage(uint channelNo, object objectToSearch, int messageID, BusType busTypeEnum)
        {
            IMessage resultMessage = null;
            var controller = ConfigurationHelper.GetController(objectToSearch, channelNo, busTypeEnum);
            if (controller != null)
            {
                foreach (var matrix in controller.CommunicationMatrices)
                {
                    foreach (var busMessage in matrix.BusMessages)
                    {
                        // Compared as long after numeric promotion, so a negative messageID never
                        // matches. Only configured messages are returned, and the first one found
                        // ends both loops.
                        if ((uint)busMessage.ID == messageID)
                        {
                            if (busMessage.Configured)
                            {
                                resultMessage = busMessage;
                                break;
                            }
                        }
                    }

                    if (resultMessage != null)
                    {
                        break;
                    }
                }
            }

            return resultMessage;
        }

        private static IController GetController(object objectToSearch, uint channelNo, BusType busTypeEnum)
        {
            IController result = null;

            List<IController> outputList = null;
            // The list is created by the callee, so outputList is never null afterwards.
            GetAllControllers(objectToSearch, busTypeEnum, ref outputList);

            foreach (var item in outputList)
            {
                if (item.UniqueID == channelNo)
                {
                    result = item;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// gets the Active matrix based on ControllerID as parameter.
        /// </summary>
        /// <param name="processorId">The processor ID.</param>
        /// <param name="controllerUniqueId">The controller unique id.</param>
        /// <param name="bnobject">The bnobject.</param>
        /// <param name="busType">The bus Type.</param>
        /// <param name="controllerName">Name of the controller.</param>
        /// <returns>ICommunicationMatrix object.</returns>
        /// <remarks></remarks>
        public static ICommunicationMatrix GetActiveCommMatrix(int processorId, uint controllerUniqueId, IBnObject bnobject, BusType busType, out string controllerName)
        {
            // controllerName stays empty unless the controller was found, and it is set even when
            // no matrix is returned.
            controllerName = string.Empty;
            var processor = GetProcessorByServiceId(processorId, bnobject);
            if (processor != null)
            {
                var hardware = processor.Hardwares.Where(a => a.BusType == busType).SingleOrDefault();
                if (hardware != null)
                {
                    ////// We don't need to search the BusManger controller, because
                    ////// the BusMangaer controller is resposoible to create a new CommunicationMatrix
                    var controller = hardware.Controllers.Where(a => !(a is IBmIdentifier)).Where(a => a.UniqueID == controllerUniqueId).SingleOrDefault();
                    if (controller != null)
                    {
                        controllerName = controller.Name;

                        if (controller.ActiveCommunicationMatrix != null &&
                                controller.ActiveCommunicationMatrix is ICommunicationMatrixInternal)
                        {
                            return controller.ActiveCommunicationMatrix;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the message.
        /// </summary>
        /// <param name="processorId">The processor id.</param>
        /// <param name="controllerUniqueId">The controller unique id.</param>
        /// <param name="isExtendedIdentifier">Extendedidentifier in the Observed frame.</param>
        /// <param name="withJ1939Semantic">if set to <c>true</c> [with j1939 semantic].</param>
        /// <param name="databaseId">Database to which the communication matrix belongs.</param>
        /// <param name="msgId">The MSG id.</param>
        /// <param name="bnobject">Any bus navigator object which is a part of bus configuration (HW processor).</param>
        /// <param name="busType">Type of the bus.</param>
        /// <returns>
        /// UDP actual IMessage object
        /// </returns>
        public static IMessage GetMessage(int processorId, uint controllerUniqueId, bool isExtendedIdentifier, bool withJ1939Semantic, int databaseId, int msgId, IBnObject bnobject, BusType busType)
        {
            var processor = GetProcessorByServiceId(processorId, bnobject);
            if (processor != null)
            {
                // Serializes this lookup against the other readLock sections in this class. Tree
                // changes made outside these sections are not covered by the lock.
                lock (readLock)
                {
                    // SingleOrDefault assumes a processor has at most one hardware per bus type.
                    // Two of the same type raise InvalidOperationException.
                    var hardware = processor.Hardwares.Where(a => a.BusType == busType).SingleOrDefault();
                    if (hardware != null)
                    {
                        IController controller;
                        // A database ID of 0 under a bus manager controller, or under one of its
                        // filters, takes the controller from the object's own ancestry instead of
                        // looking it up by unique ID.
                        if (databaseId == 0 && (bnobject.IsBelowBusManagerController() || bnobject.IsBelowFilterOfBusManagerController()))
                        {
                            ////Incase of Dongle scenario
                            controller = bnobject.GetParent<IController>();
                        }
                        else
                        {
                            // Bus manager controllers (IBmIdentifier) are excluded, so the
                            // unique-ID lookup returns only regular controllers. SingleOrDefault
                            // throws if two regular controllers share the ID on the same hardware.
                            controller = hardware.Controllers.Where(a => !(a is IBmIdentifier)).Where(a => a.UniqueID == controllerUniqueId).SingleOrDefault();
                        }

                        if (controller != null)
                        {
                            foreach (var communicationmatrix in controller.CommunicationMatrices)
                            {
                                // Only matrices whose DatabaseID equals the requested one are
                                // searched. Every matrix must implement
                                // ICommunicationMatrixInternal, or the cast throws.
                                if (databaseId == ((ICommunicationMatrixInternal)communicationmatrix).DatabaseID)
                                {
                                    var message = ConfigurationHelper.GetRequiredMessage(communicationmatrix, msgId, withJ1939Semantic, isExtendedIdentifier);
                                    if (message != null)
                                    {
                                        return message;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the message.
        /// </summary>
        /// <param name="processorId">The processor id.</param>
        /// <param name="controllerUniqueId">The controller unique id.</param>
        /// <param name="databaseId">Database to which the communication matrix belongs.</param>
        /// <param name="frameId">The frame id.</param>
        /// <param name="bnobject">Any bus navigator object which is a part of bus configuration (HW processor).</param>
        /// <param name="busType">Type of the bus.</param>
        /// <returns>
        /// UDP actual IMessage object
        /// </returns>
        public static IMessage GetMessage(int processorId, byte controllerUniqueId, int databaseId, int frameId, IBnObject bnobject, BusType busType)
        {
            var controller = GetController(processorId, controllerUniqueId, bnobject, busType);
            if (controller != null && controller.CommunicationMatrices != null)
            {
                // SingleOrDefault requires at most one matrix per database ID on the controller,
                // and it throws otherwise. The cast throws for a matrix that is not
                // ICommunicationMatrixInternal.
                var communicationmatrix = controller.CommunicationMatrices.Cast<ICommunicationMatrixInternal>().SingleOrDefault(k => k != null && k.DatabaseID == databaseId);
                if (communicationmatrix != null)
                {
                    var matrix = (ICommunicationMatrix)communicationmatrix;

                    #region Search in Busmessages
                    // Configured bus messages are tried first. If several configured messages
                    // share the frame ID, SingleOrDefault throws.
                    var message = matrix.BusMessages.Where(k => k.Configured && k.ID == frameId).SingleOrDefault();
                    if (message == null)
                    {
                        #endregion
                        // Fallback: flattens network node, channel, frame and PDU, and keeps the
                        // PDUs whose ID equals the frame ID.
                        var matchingPdus = matrix.NetworkNodes.SelectMany(a => a.Channels, (a, b) => new { NetworkNodes = a, Buses = b }).SelectMany(a => a.Buses.Frames, (a, c) => new { a.NetworkNodes, a.Buses, Frames = c }).SelectMany(a => a.Frames.PDUs, (a, d) => new { a.NetworkNodes, a.Buses, a.Frames, PDUs = d }).Where(a => a.PDUs.ID == frameId).Select(a => a.PDUs);

                        ////////have to do this in next iteration of frame because there are two pdu with same frame id One is Tx anotherone is RxTx.
                        var pdus = matchingPdus as IMessage[] ?? matchingPdus.ToArray();
                        // A transmitting PDU (Tx or RxTx) is preferred over a receive-only PDU
                        // with the same ID.
                        var pdu = pdus.FirstOrDefault(l => l.Direction == Direction.Tx || l.Direction == Direction.Rx_Tx);
                        if (pdu != null)
                        {
                            return pdu;
                        }

                        return pdus.FirstOrDefault();
                    }

                    return message;
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the Lin message.
        /// </summary>
        /// <param name="processorId">The processor id.</param>
        /// <param name="databaseId">Database to which the communication matrix belongs.</param>
        /// <param name="frameId">The frame id.</param>
        /// <param name="bnobject">Any bus navigator object which is a part of bus configuration (HW processor).</param>
        /// <param name="busType">Type of the bus.</param>
        /// <returns>
        /// UDP actual IMessage object
        /// </returns>
        public static IMessage GetLinMessage(int processorId, int databaseId, int frameId, IBnObject bnobject, BusType busType)
        {
            // The LIN lookup ignores processorId and busType and only uses the controller above
            // bnobject.
            var controller = bnobject.GetParent<IController>();
            if (controller?.CommunicationMatrices != null)
            {
                foreach (ICommunicationMatrix matrix in controller.CommunicationMatrices)
                {
                    if (databaseId == ((ICommunicationMatrixInternal)matrix).DatabaseID)
                    {
                        // LIN frames are matched by frame ID. The result is the first PDU of the
                        // chosen frame, so a frame without PDUs gives null.
                        var frames = matrix.NetworkNodes.SelectMany(a => a.Channels, (a, b) => new { NetworkNodes = a, Buses = b }).SelectMany(a => a.Buses.Frames, (a, c) => new { a.NetworkNodes, a.Buses, Frames = c }).Where(a => a.Frames.ID == frameId).Select(a => a.Frames).ToList();

                        if (frames.Any())
                        {
                            ////////have to do this in next iteration of frame because there are two pdu with same frame id One is Tx anotherone is RxTx.
                            var frame = frames.FirstOrDefault(l => l.Direction == Direction.Tx || l.Direction == Direction.Rx_Tx);
                            if (frame != null)
                            {
                                return frame.PDUs.FirstOrDefault();
                            }

                            var firstFrame = frames.FirstOrDefault();
                            return firstFrame?.PDUs.FirstOrDefault();
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the controller for variation.
        /// </summary>
        /// <param name="processorId">The processor id.</param>
        /// <param name="controllerUniqueId">The controller unique id.</param>
        /// <param name="bnobject">The bnobject.</param>
        /// <param name="busType">Type of the bus.</param>
        /// <returns>returns CM for variation </returns>
        /// <remarks></remarks>
        public static IController GetController(int processorId, uint controllerUniqueId, IBnObject bnobject, BusType busType)
        {
            ////Busmanager Check
            var controller = bnobject.GetParent<IController>();
            // An object below a bus manager controller always resolves to that controller,
            // whatever IDs are passed in.
            if (controller != null && controller is IBmIdentifier)
            {
                return controller;
            }

            var processor = GetProcessorByServiceId(processorId, bnobject);
            if (processor != null)
            {
                var hardware = processor.Hardwares.Where(a => a.BusType == busType).SingleOrDefault();
                if (hardware != null)
                {
                    ////// We don't need to search the BusManger controller, because
                    ////// the BusManager controller is resposoible to create a new CommunicationMatrix
                    return hardware.Controllers.Where(a => !(a is IBmIdentifier)).Where(a => a.UniqueID == controllerUniqueId).SingleOrDefault();
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the processor with the specific service ID inside the bus configuration.
        /// </summary>
        /// <param name="serviceId">Service Id of the processor.</param>
        /// <param name="parent">The processor in bus configuration or any child/nested child of the processor.</param>
        /// <returns>Processor if found, null if not found</returns>
        /// <remarks>In rare cases, the service id might not available during some actions from the BusManger like, Remove ECU, RemoveEcu from GW
        /// that time we returning the parent processor to update the bus configuration for other instances.
        /// </remarks>
        public static IProcessor GetProcessorByServiceId(int serviceId, IBnObject parent)
        {
            // Each processor's service ID is expected to be unique; duplicates make
            // SingleOrDefault throw. If no processor has the ID, the processor above parent is
            // used instead, which can be null.
            var processor = GetBusConfiguration(parent).Processors.Where(a => a.ServiceId == serviceId).SingleOrDefault();

            if (processor == null)
            {
                return parent.GetParent<IProcessor>();
            }

            return processor;
        }

        /// <summary>
        /// Gets the required message.
        /// </summary>
        /// <param name="matrix">The matrix.</param>
        /// <param name="msgId">The msg id.</param>
        /// <param name="withJ1939Semantic">if set to <c>true</c> [with j1939 semantic].</param>
        /// <param name="isExtendedIdentifier">The extendedidentifier in the observed frame.</param>
        /// <returns>Get the required Message object.</returns>
        /// <remarks></remarks>
        private static IMessage GetRequiredMessage(ICommunicationMatrix matrix, int msgId, bool withJ1939Semantic, bool isExtendedIdentifier)
        {
            IMessage resultMessage = null;
            for (var i = 0; i < matrix.BusMessages.Count; i++)
            {
                var message = matrix.BusMessages[i];
                // Messages that are not configured, or that carry the InvalidCodedSignal flag, are
                // never returned from the bus message list.
                if (message.Configured && (!message.MessageType.HasFlag(MessageType.InvalidCodedSignal)))
                {
                    var observedId = (uint)msgId;
                    var msgIdentifier = (uint)message.ID;
                    var canMessageExtended = ConfigurationHelper.IsCanMessageExtended(message);

                    // With J1939 semantics, only an extended observed identifier can match an
                    // extended CAN message, and the two match when their PGNs are equal. The other
                    // identifier bits are not compared. A standard identifier never matches on
                    // this path.
                    if (withJ1939Semantic)
                    {
                        if (isExtendedIdentifier && canMessageExtended)
                        {
                            if (J1939Utility.canIDsHaveEqualPGN(observedId, msgIdentifier))
                            {
                                resultMessage = message;
                                break;
                            }
                        }
                    }
                    else if (isExtendedIdentifier == canMessageExtended && observedId == msgIdentifier)
                    {
                        resultMessage = message;
                        break;
                    }
                }
            }

            // When no bus message matches, the search falls back to CAN PDUs inside the network
            // node frames. It uses exact identifier and format equality, even when J1939 semantics
            // were requested.
            if (resultMessage == null)
            {
                var matchingPdus = matrix.NetworkNodes.SelectMany(a => a.Channels, (a, b) => new { NetworkNodes = a, Buses = b }).SelectMany(a => a.Buses.Frames, (a, c) => new { a.NetworkNodes, a.Buses, Frames = c }).SelectMany(a => a.Frames.PDUs, (a, d) => new { a.NetworkNodes, a.Buses, a.Frames, PDUs = d }).Where(a => a.PDUs is ICanMessage && ConfigurationHelper.IsCanMessageExtended(a.PDUs) == isExtendedIdentifier && a.PDUs.ID == msgId).Select(a => a.PDUs);

                ////////have to do this in next iteration of frame because there are two pdu with same frame id One is Tx anotherone is RxTx.
                var pdus = matchingPdus as IMessage[] ?? matchingPdus.ToArray();
                if (pdus.Any())
                {
                    // The same identifier can occur on one PDU that transmits and another that
                    // only receives. A transmitting (Tx or RxTx) PDU is preferred; otherwise the
                    // first one found is returned.
                    var pdu = pdus.FirstOrDefault(l => l.Direction == Direction.Tx || l.Direction == Direction.Rx_Tx);
                    if (pdu != null)
                    {
                        return pdu;
                    }

                    return pdus.FirstOrDefault();
                }

                // Bus manager matrices get one more fallback: frames matched by identifier and by
                // the bus manager CAN format. The first PDU of the preferred frame is returned, or
                // null when that frame has no PDUs.
                if (matrix is IBmCommunicationMatrix)
                {
                    var frames = matrix.NetworkNodes.SelectMany(a => a.Channels, (a, b) => new { NetworkNodes = a, Buses = b }).SelectMany(a => a.Buses.Frames, (a, c) => new { a.NetworkNodes, a.Buses, Frames = c }).Where(a => a.Frames.ID == msgId && ConfigurationHelper.IsBmFrameExtended(a.Frames) == isExtendedIdentifier).Select(a => a.Frames).ToList();

                    if (frames.Any())
                    {
                        var frame = frames.FirstOrDefault(l => l.Direction == Direction.Tx || l.Direction == Direction.Rx_Tx);
                        if (frame != null)
                        {
                            return frame.PDUs.FirstOrDefault();
                        }

                        var firstFrame = frames.FirstOrDefault();
                        return firstFrame?.PDUs.FirstOrDefault();
                    }
                }
            }

            return resultMessage;
        }

        /// <summary>
        /// Determines whether [is can message extended] [the specified message].
        /// </summary>
        /// <param name="message">The message.</param>
        /// <returns>
        ///   <c>true</c> if [is can message extended] [the specified message]; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsCanMessageExtended(IMessage message)
        {
            var canMessage = message as ICanMessage;
            return canMessage != null && IsExtendedMessageFormat(canMessage.MessageFormat);
        }

        /// <summary>
        /// Determines whether [is Bus Manger frame extended] [the specified frame].
        /// </summary>
        /// <param name="frame">The Bus Navigator frame.</param>
        /// <returns>
        /// <c>true</c> if [is Bus Manager frame extended] [the specified frame]; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsBmFrameExtended(IFrame frame)
        {
            var bmframe = frame as IBmFrame;
            return bmframe != null && IsExtendedMessageFormat(bmframe.CanMessageFormat);
        }

        /// <summary>
        /// Determines whether [is extended message format] [the specified message format].
        /// </summary>
        /// <param name="messageFormat">The message format.</param>
        /// <returns>
        ///   <c>true</c> if [is extended message format] [the specified message format]; otherwise, <c>false</c>.
        /// </returns>
        private static bool IsExtendedMessageFormat(MessageFormat messageFormat)
        {
            return (messageFormat == MessageFormat.CanExtended) || (messageFormat == MessageFormat.CanFDExtended)
                   || (messageFormat == MessageFormat.CanFDExtendedNonBRS);
        }

        /// <summary>
        /// This method will be used by the Buswizzard in Distributed Scenario to get the Network Node.
        /// </summary>
        /// <param name="communicationClusterName">Communication Cluster Name.</param>
        /// <param name="uniqueId">Controler Unique Id</param>
        /// <param name="networkNodeName">NetworkNode Name</param>
        /// <param name="busNavigatorObject">Starting point to search the Network Node.</param>
        /// <param name="busType">The type of bus.</param>
        /// <returns>Network node.</returns>
        public static INetworkNode GetNetworkNode(string communicationClusterName, int uniqueId, string networkNodeName, IBnObject busNavigatorObject, BusType busType)
        {
            INetworkNode result = null;

            lock (readLock)
            {
                try
                {
                    var outputList = new List<IController>();
                    GetAllControllers(busNavigatorObject, busType, ref outputList);

                    // Exact, case-sensitive names for the matrix and node. The first match across
                    // all controllers with the unique ID is returned.
                    result = outputList.Where(k => k.UniqueID == uniqueId)
                        .SelectMany(a => a.CommunicationMatrices, (a, n) => new { Controller = a, CommunicationMatrices = n })
                        .Where(a => a.CommunicationMatrices.Name.Equals(communicationClusterName)).SelectMany(a => a.CommunicationMatrices.NetworkNodes, (a, o) => new { a.Controller, a.CommunicationMatrices, NetworkNode = o })
                        .Where(a => a.NetworkNode.Name.Equals(networkNodeName)).Select(a => a.NetworkNode).FirstOrDefault();
                }
                catch (Exception ex)
                {
                    // Any failure is reported through the error service and the result stays null.
                    BusNavigatorServiceProvider.GetService<IErrorMessageService>().SetStackTraceMessage(string.Format(Resources.ErrorAt, ex.Message));
                }
            }

            return result;
        }

        /// <summary>
        /// Gets a list of all controllers below the provided object.
        /// </summary>
        /// <param name="searchInObject">The object where to start the search.</param>
        /// <param name="busTypeEnum">The bus Type.</param>
        /// <returns>Controller collection.</returns>
        /// <remarks></remarks>
        public static List<IController> GetAllControllers(IMonitoringFilter searchInObject, BusType busTypeEnum)
        {
            List<IController> controllerList = null;
            GetAllControllers(searchInObject, busTypeEnum, ref controllerList);
            return controllerList;
        }

        /// <summary>
        /// Get all controllers.
        /// </summary>
        /// <param name="configuration">Bus configuration.</param>
        /// <param name="busTypeEnum">Type of the bus.</param>
        /// <returns>Controller collection.</returns>
        /// <remarks></remarks>
        public static List<IController> GetAllControllers(IBusConfiguration configuration, BusType busTypeEnum)
        {
            var controllerList = new List<IController>();
            // The full scan calls the private overload once per hardware, which adds only
            // controllers of a matching bus type.
            lock (readLock)
            {
                foreach (var processor in configuration.Processors)
                {
                    foreach (var hardware in processor.Hardwares)
                    {
                        GetAllControllers(hardware, busTypeEnum, ref controllerList);
                    }
                }
            }

            return controllerList;
        }

        /// <summary>
        /// Method to iterate recursively from the current object node to leaf controller node.
        /// and get all the controllers present in path.
        /// </summary>
        /// <param name="searchInObject">Busconfiguration object from where to start the search.</param>
        /// <param name="busTypeEnum">bus Type enum.</param>
        /// <param name="controllerList">Controller collection.</param>
        /// <remarks></remarks>
        private static void GetAllControllers(object searchInObject, BusType busTypeEnum, ref List<IController> controllerList)
        {
            if (controllerList == null)
            {
                controllerList = new List<IController>();
            }

            // Monitors, loggings and filters are replaced by their parent, and a controller by its
            // hardware. This way a search from a controller returns all its sibling controllers of
            // the bus type.
            if (searchInObject is IMonitor)
            {
                searchInObject = (searchInObject as IMonitor).Parent;
            }
            else if (searchInObject is ILogging)
            {
                searchInObject = (searchInObject as ILogging).Parent;
            }
            else if (searchInObject is IMonitoringFilter)
            {
                searchInObject = (searchInObject as IMonitoringFilter).Parent;
            }

            if (searchInObject is IController)
            {
                searchInObject = (searchInObject as IController).Parent;
            }

            // Reaching the configuration switches to the full scan over every processor and
            // hardware.
            if (searchInObject is IBusConfiguration)
            {
                controllerList.AddRange(GetAllControllers(searchInObject as IBusConfiguration, busTypeEnum));
                return;
            }

            if (searchInObject is IHardware)
            {
                if ((searchInObject as IHardware).BusType == busTypeEnum)
                {
                    foreach (var controller in (searchInObject as IHardware).Controllers)
                    {
                        controllerList.Add(controller);
                    }
                }
            }
        }

        /// <summary>
        /// Get controller based on parameter(string )controller name.
        /// </summary>
        /// <param name="controllerName">controller name.</param>
        /// <param name="monitoringFilter">Current monitoring filter object.</param>
        /// <param name="busType">BusNavigatorType.</param>
        /// <returns>IController object.</returns>
        /// <remarks></remarks>
        public static IController GetControllerByName(string controllerName, IMonitoringFilter monitoringFilter, BusType busType)
        {
            // Names are compared exactly. Duplicate names across the collected hardware make
            // SingleOrDefault throw.
            return
                GetHardwareObjects(monitoringFilter, busType).SelectMany(
                    hardware => hardware.Controllers, (hardware, controller) => new { hardware, controller }).Where(a => a.controller.Name == controllerName).Select(a => a.controller).SingleOrDefault();
        }
      
        private static void copyMonitorsFromTo(IMonitors mons, bool topLevel, ref List<IMonitor> monitorList, ProtocolType protocolType)
        {
            // At the level where the search started, monitors are skipped, so only levels below it
            // contribute.
            if (topLevel)
            {
                return;
            }

            foreach (var monitor in mons)
            {
                if (monitor.ProtocolType == protocolType)
                {
                    monitorList.Add(monitor);
                }
            }
        }

        /// <summary>
        /// Method to iterate recursively from the current object node to leaf controller node.
        /// and get all the replays present in path.
        /// </summary>
        /// <param name="node">object from where to start the search.</param>
        /// <param name="replayList">replays collection.</param>
        /// <remarks></remarks>
        public static void GetReplays(object node, ref List<IReplay> replayList)
        {
            // A null node or null list returns at once without creating a list.
            if (node == null)
            {
                return;
            }

            if (replayList == null)
            {
                return;
            }

            // From a replay, the search restarts at its parent, so the collected list includes the
            // replay itself and its siblings.
            if (node is IReplay)
            {
                GetReplays((node as IReplay).Parent, ref replayList);
            }

            if (node is IBusConfiguration)
            {
                foreach (var processor in (node as IBusConfiguration).Processors)
                {
                    GetReplays(processor, ref replayList);
                }
            }

            if (node is IProcessor)
            {
                foreach (var h in (node as IProcessor).Hardwares)
                {
                    GetReplays(h, ref replayList);
                }
            }

            if (node is IHardware)
            {
                foreach (var controller in (node as IHardware).Controllers)
                {
                    GetReplays(controller, ref replayList);
                }
            }

            // Only controllers supporting replays collect replays and visit their filters. The
            // cast to IMonitoringFilterSupport throws if such a controller lacks that interface.
            if (node is IController && node is IReplaySupport)
            {
                foreach (var replay in (node as IReplaySupport).Replays)
                {
                    replayList.Add(replay);
                }

                foreach (var filter in (node as IMonitoringFilterSupport).Filters)
                {
                    GetReplays(filter, ref replayList);
                }
            }

            if (node is IMonitoringFilter && node is IReplaySupport)
            {
                foreach (var replay in (node as IReplaySupport).Replays)
                {
                    replayList.Add(replay);
                }
            }
        }
        
        /// <summary>
        /// Gets the monitors.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="protocolType">Specified protocol Type.</param>
        /// <param name="monitoringList">Monitoring list to be set.</param>
        /// <remarks></remarks>
        public static void GetMonitors(object node, ProtocolType protocolType, ref List<IMonitor> monitoringList)
        {
            if (node == null)
            {
                return;
            }

            if (monitoringList == null)
            {
                return;
            }

            // A monitor inside a filter restarts from the filter's owner, and any other monitor
            // from its parent. Everything at that level and below is gathered.
            if (node is IMonitor)
            {
                if ((node as IMonitor).Parent is IMonitoringFilter)
                {
                    // Skipping the filter level avoids collecting that filter's monitors twice,
                    // because the owner visits its filters again.
                    GetMonitors(((node as IMonitor).Parent as IMonitoringFilter).Parent, protocolType, ref monitoringList);
                }
                else
                {
                    GetMonitors((node as IMonitor).Parent, protocolType, ref monitoringList);
                }
            }

            if (node is IMonitoringFilter && node is IMonitorSupport)
            {
                foreach (var monitoring in (node as IMonitorSupport).Monitors)
                {
                    if (monitoring.ProtocolType == protocolType)
                    {
                        monitoringList.Add(monitoring);
                    }
                }
            }

            if (node is IBusConfiguration)
            {
                if (node is IMonitorSupport)
                {
                    foreach (var monitor in (node as IMonitorSupport).Monitors)
                    {
                        if (monitor.ProtocolType == protocolType)
                        {
                            monitoringList.Add(monitor);
                        }
                    }
                }

                if (node is IMonitoringFilterSupport)
                {
                    foreach (var filter in (node as IMonitoringFilterSupport).Filters)
                    {
                        GetMonitors(filter, protocolType, ref monitoringList);
                    }
                }

                foreach (var processor in (node as IBusConfiguration).Processors)
                {
                    GetMonitors(processor, protocolType, ref monitoringList);
                }
            }

            if (node is IProcessor)
            {
                if (node is IMonitoringFilterSupport)
                {
                    foreach (var filter in (node as IMonitoringFilterSupport).Filters)
                    {
                        GetMonitors(filter, protocolType, ref monitoringList);
                    }
                }

                foreach (var hardware in (node as IProcessor).Hardwares)
                {
                    GetMonitors(hardware, protocolType, ref monitoringList);
                }
            }

            if (node is IHardware)
            {
                if (node is IMonitoringFilterSupport)
                {
                    foreach (var filter in (node as IMonitoringFilterSupport).Filters)
                    {
                        GetMonitors(filter, protocolType, ref monitoringList);
                    }
                }

                if (node is IMonitorSupport)
                {
                    foreach (var monitor in (node as IMonitorSupport).Monitors)
                    {
                        if (monitor.ProtocolType == protocolType)
                        {
                            monitoringList.Add(monitor);
                        }
                    }
                }

                foreach (var controller in (node as IHardware).Controllers)
                {
                    GetMonitors(controller, protocolType, ref monitoringList);
                }
            }

            if (node is IController)
            {
                if (node is IMonitoringFilterSupport)
                {
                    foreach (var filter in (node as IMonitoringFilterSupport).Filters)
                    {
                        GetMonitors(filter, protocolType, ref monitoringList);
                    }
                }

                if (node is IMonitorSupport)
                {
                    foreach (var monitor in (node as IMonitorSupport).Monitors)
                    {
                        if (monitor.ProtocolType == protocolType)
                        {
                            monitoringList.Add(monitor);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Method to iterate recursively from the current object node to leaf controller node.
        /// and get all the loggings present in path.
        /// </summary>
        /// <param name="node">object from where to start the search.</param>
        /// <param name="loggingList">loggings collection.</param>
        /// <remarks></remarks>
        public static void GetLoggings(object node, ref List<ILogging> loggingList)
        {
            if (node == null)
            {
                return;
            }

            if (loggingList == null)
            {
                return;
            }

            // Same restart rule as for monitors: a logging inside a filter restarts from the
            // filter's owner.
            if (node is ILogging)
            {
                if ((node as ILogging).Parent is IMonitoringFilter)
                {
                    GetLoggings(((node as ILogging).Parent as IMonitoringFilter).Parent, ref loggingList);
                }
                else
                {
                    GetLoggings((node as ILogging).Parent, ref loggingList);
                }
            }

            if (node is IMonitoringFilter && node is ILoggerSupport)
            {
                foreach (var logging in (node as ILoggerSupport).Loggings)
                {
                    loggingList.Add(logging);
                }
            }

            if (node is IBusConfiguration)
            {
                if (node is ILoggerSupport)
                {
                    foreach (var logging in (node as ILoggerSupport).Loggings)
                    {
                        loggingList.Add(logging);
                    }
                }

                if (node is IMonitoringFilterSupport)
                {
                    foreach (var filter in (node as IMonitoringFilterSupport).Filters)
                    {
                        GetLoggings(filter, ref loggingList);
                    }
                }

                foreach (var processor in (node as IBusConfiguration).Processors)
                {
                    GetLoggings(processor, ref loggingList);
                }
            }

            if (node is IProcessor)
            {
                if (node is IMonitoringFilterSupport)
                {
                    foreach (var filter in (node as IMonitoringFilterSupport).Filters)
                    {
                        GetLoggings(filter, ref loggingList);
                    }
                }

                foreach (var hardware in (node as IProcessor).Hardwares)
                {
                    GetLoggings(hardware, ref loggingList);
                }
            }

            if (node is IHardware)
            {
                if (node is IMonitoringFilterSupport)
                {
                    foreach (var filter in (node as IMonitoringFilterSupport).Filters)
                    {
                        GetLoggings(filter, ref loggingList);
                    }
                }

                if (node is ILoggerSupport)
                {
                    foreach (var logging in (node as ILoggerSupport).Loggings)
                    {
                        loggingList.Add(logging);
                    }
                }

                foreach (var controller in (node as IHardware).Controllers)
                {
                    GetLoggings(controller, ref loggingList);
                }
            }

            if (node is IController)
            {
                if (node is IMonitoringFilterSupport)
                {
                    foreach (var filter in (node as IMonitoringFilterSupport).Filters)
                    {
                        GetLoggings(filter, ref loggingList);
                    }
                }

                if (node is ILoggerSupport)
                {
                    foreach (var logging in (node as ILoggerSupport).Loggings)
                    {
                        loggingList.Add(logging);
                    }
                }
            }
        }
        
        /// <summary>
        /// Gets the child monitor objects.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="topLevelCall">if set to <c>true</c> [top level call].</param>
        /// <param name="protocolType">The protocol Type.</param>
        /// <param name="monitorList">The monitor list.</param>
        /// <remarks></remarks>
        public static void GetChildMonitorObjects(object node, bool topLevelCall, ProtocolType protocolType, ref List<IMonitor> monitorList)
        {
            // A null node or null list returns at once; the caller must supply the list.
            if (node == null || monitorList == null)
            {
                return;
            }

            if (node is IMonitor)
            {
                // Starting from a monitor, the search moves to its parent with topLevelCall true,
                // so monitors sharing the starting level are left out.
                GetChildMonitorObjects((node as IMonitor).Parent, true, protocolType, ref monitorList);
            }
            else if (node is IMonitoringFilter)
            {
                // A filter passes through the flag unchanged, so a monitor inside a filter skips
                // the level owning that filter.
                GetChildMonitorObjects((node as IMonitoringFilter).Parent, topLevelCall, protocolType, ref monitorList);
            }
            else if (node is IBusConfiguration)
            {
                var cfg = node as IBusConfiguration;
                copyMonitorsFromTo(cfg.Monitors, topLevelCall, ref monitorList, protocolType);
                foreach (var filter in cfg.Filters)
                {
                    copyMonitorsFromTo(filter.Monitors, topLevelCall, ref monitorList, protocolType);
                }

                foreach (var processor in (node as IBusConfiguration).Processors)
                {
                    foreach (var hardware in processor.Hardwares)
                    {
                        // Children are always visited with topLevelCall false, so every monitor
                        // below the start level is collected.
                        GetChildMonitorObjects(hardware, false, protocolType, ref monitorList);
                    }
                }
            }
            else if (node is IProcessor)
            {
                foreach (var hardware in (node as IProcessor).Hardwares)
                {
                    GetChildMonitorObjects(hardware, false, protocolType, ref monitorList);
                }
            }
            else if (node is IHardware)
            {
                var hw = node as IHardware;

                copyMonitorsFromTo(hw.Monitors, topLevelCall, ref monitorList, protocolType);
                foreach (var filter in hw.Filters)
                {
                    copyMonitorsFromTo(filter.Monitors, topLevelCall, ref monitorList, protocolType);
                }

                foreach (var controller in (node as IHardware).Controllers)
                {
                    GetChildMonitorObjects(controller, false, protocolType, ref monitorList);
                }
            }
            else if (node is IController)
            {
                var ctrl = node as IController;

                copyMonitorsFromTo(ctrl.Monitors, topLevelCall, ref monitorList, protocolType);
                foreach (var filter in ctrl.Filters)
                {
                    copyMonitorsFromTo(filter.Monitors, topLevelCall, ref monitorList, protocolType);
                }
            }
        }

        /// <summary>
        /// Get IHardware for configured filter's SourceHardwareName attribute.
        /// </summary>
        /// <param name="parent">filter.</param>
        /// <param name="busTypeEnum">BusType.</param>
        /// <returns>IHardware matching with SourceHardwareName.</returns>
        public static IEnumerable<IHardware> GetHardwareObjects(IBnObject parent, BusType busTypeEnum)
        {
            // A hardware or an object below one yields just that hardware, and the bus type is not
            // checked in that case. Only the configuration and processor paths filter by bus type.
            var m = parent as IHardware;
            if (m != null)
            {
                return new Collection<IHardware> { m };
            }

            var hardwareParent = parent.GetParent<IHardware>();
            if (hardwareParent != null)
            {
                return new Collection<IHardware> { hardwareParent };
            }

            if (parent is IBusConfiguration)
            {
                return (parent as IBusConfiguration).Processors.SelectMany(
                    processor => GetHardwaresForProcessor(busTypeEnum, processor));
            }

            if (parent is IProcessor)
            {
                var processor = (IProcessor)parent;
                return GetHardwaresForProcessor(busTypeEnum, processor);
            }

            // A controller or filter has a hardware above it and returns earlier. These branches
            // are reached only when no such hardware exists.
            if (parent is IController)
            {
                return GetHardwareObjects((IBnObject)parent.Parent, busTypeEnum);
            }

            if (parent is IMonitoringFilter)
            {
                return GetHardwareObjects((IBnObject)parent.Parent, busTypeEnum);
            }

            return Enumerable.Empty<IHardware>();
        }

        public static IEnumerable<IHardware> GetHardwaresForProcessor(BusType busTypeEnum, IProcessor processor)
        {
            return processor.Hardwares.Where(hardware => hardware.BusType == busTypeEnum);
        }

        /// <summary>
        /// Generates name of filter.
        /// </summary>
        /// <param name="monitoringFiltersCollection">The monitoring filters collection.</param>
        /// <param name="passedFilter">The passed filter.</param>
        /// <returns>Name of the filter.</returns>
        /// <remarks>
        /// In normal scenario, used when Filter folder is right clicked, for generating new filter name.
        /// In checkout/merge, used to generate unconfigured filter name.
        /// </remarks>
        public static string GenerateFilterName(IMonitoringFilters monitoringFiltersCollection, IMonitoringFilter passedFilter)
        {
            var name = string.Empty;
            if (monitoringFiltersCollection != null)
            {
                var filterNameToken = StrFilterToken;
                var number = 0;
                // An empty collection always yields "Filter1". A null collection yields an empty
                // string.
                if (monitoringFiltersCollection.Count == 0)
                {
                    name = filterNameToken + 1;
                }
                else
                {
                    foreach (var filter in monitoringFiltersCollection)
                    {
                        // The filter being named is skipped, so renaming or regenerating it never
                        // competes with its own current number.
                        if (filter != passedFilter)
                        {
                            var filterName = filter.Name.ToLower();
                            // The match ignores case, so both "FILTER2_x" and "filter2_x" take
                            // part in the numbering.
                            if (filterName.Contains(StrFilterToken.ToLower()))
                            {
                                filterName = filterName.Replace(StrFilterToken.ToLower(), string.Empty);
                                filterName.Trim();
                                // Only the text before the first underscore is read as the number.
                                // A name with no underscore, such as "Filter5", is read whole.
                                var idx = filterName.IndexOf(Underscore);
                                var obtainedNumber = filterName;
                                if (idx > -1)
                                {
                                    obtainedNumber = filterName.Substring(0, idx);
                                }

                                int i;
                                if (int.TryParse(obtainedNumber, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out i))
                                {
                                    // Keeps the highest number found so far. Example: "Filter3_a"
                                    // and "filter10_b" become "3_a" and "10_b" once the token is
                                    // removed; the text before the first underscore gives 3 and
                                    // 10, so the new name is "Filter11".
                                    number = Convert.ToInt32(obtainedNumber, CultureInfo.InvariantCulture) > number
                                                 ? Convert.ToInt32(obtainedNumber, CultureInfo.InvariantCulture)
                                                 : number;
                                }
                            }
                        }
                    }

                    number = number + 1;
                    name = filterNameToken + number;
                }
            }

            return name;
        }

        /// <summary>
        /// Convert Byte array to hex string.
        /// </summary>
        /// <param name="dataToConvert">byte array.</param>
        /// <returns>converted string.</returns>
        public static string ConvertToString(byte[] dataToConvert)
        {
            // Example: bytes 0x0A and 0xFF become "0A FF". A null array throws
            // ArgumentNullException.
            return BitConverter.ToString(dataToConvert).Replace("-", " ");
        }

        /// <summary>
        /// Busses the configuration updated.
        /// </summary>
        /// <param name="modifierObject">The modifier object.</param>
        public static void ConfigurationUpdated(object modifierObject)
        {
            var busConfiguration = GetBusConfiguration(modifierObject);
            if (busConfiguration != null)
            {
                ((busConfiguration as IBusConfigurationBase)).Modified = true;
            }
        }

        /// <summary>
        /// Get the network node.
        /// </summary>
        /// <param name="message">The bus Message.</param>
        /// <returns>NetworkNode object.</returns>
        public static Dictionary<INetworkNode, IMessage> GetNetworkNodes(IMessage message)
        {
            var networkNodes = new Dictionary<INetworkNode, IMessage>();
            var matrix = ConfigurationHelper.GetCommunicationMatrix(message);
            if (matrix != null)
            {
                foreach (var networkNode in matrix.NetworkNodes)
                {
                    foreach (var channel in networkNode.Channels)
                    {
                        foreach (var busMessage in channel.BusMessages)
                        {
                            if (message.ID == busMessage.ID)
                            {
                                // Dictionary.Add throws ArgumentException when one node holds two
                                // messages with this ID, for example on two channels.
                                networkNodes.Add(networkNode, busMessage);
                            }
                        }
                    }
                }
            }

            return networkNodes;
        }

        /// <summary>
        /// Determines whether this instance can activate the database.
        /// </summary>
        /// <param name="databaseToActivate">The database to activate.</param>
        /// <returns>
        ///   <c>true</c> if this instance can activate database; otherwise, <c>false</c>.
        /// </returns>
        /// <remarks>Made public to have the callers making the reasons statically accessible (i.e. DCE).</remarks>
        public static bool CanActivateDatabase(ICommunicationMatrix databaseToActivate)
        {
            var isOnLine = false;
            var isMonitoring = false;
            var anyReplayRunning = false;

            var config = GetBusConfiguration(databaseToActivate);
            if (config != null)
            {
                isOnLine = (bool)(config as IBusConfigurationInternal).IsOnline;

                var controller = GetController(databaseToActivate);
                if (controller != null)
                {
                    isMonitoring = (config as IBusConfigurationInternal).IsMonitoring(controller);
                    foreach (var replay in controller.Replays)
                    {
                        if (replay.IsReplayRunning)
                        {
                            anyReplayRunning = true;
                            break;
                        }
                    }
                }
            }

            // Activation needs the configuration to be online, no monitoring on the controller and
            // no replay running. Without a configuration the result is false.
            return isOnLine && !isMonitoring && !anyReplayRunning;
        }

        /// <summary>
        /// Gets the running monitor objects.
        /// </summary>
        /// <param name="monitoringFilter">The monitoring filter.</param>
        /// <returns>Collection of IMonitors.</returns>
        public static StringCollection GetRunningMonitoringClients(IMonitoringFilter monitoringFilter)
        {
            var resultList = new StringCollection();
            if (monitoringFilter != null)
            {
                /* Lets online and monitor controller monitoring be able
                 * to restrict Controller activation.
                 */
                foreach (var monitor in monitoringFilter.Monitors)
                {
                    // Names of running monitors and running loggings are collected together, so
                    // callers see one list of active clients.
                    if (monitor.IsMonitoring)
                    {
                        resultList.Add(monitor.Name);
                    }
                }

                foreach (var logging in monitoringFilter.Loggings)
                {
                    if (logging.IsLoggingRunning)
                    {
                        resultList.Add(logging.Name);
                    }
                }
            }

            return resultList;
        }

        /// <summary>
        /// Returns the Communication Matrix with minimum variation for a controller.
        /// </summary>
        /// <param name="controller">Configuration Controller to be valuated.</param>
        /// <returns>The ComunicationMatrix with lowest variation for the Controller or null on failure.</returns>
        public static ICommunicationMatrix GetMatrixWithMinimumVariation(IController controller)
        {
            ICommunicationMatrix targetMatrix = null;

            // The first of several matrices with the lowest variation value wins, because only a
            // strictly smaller value replaces it.
            if (controller.CommunicationMatrices.Count > 0)
            {
                targetMatrix = controller.CommunicationMatrices[0];
                for (int i = 1; i < controller.CommunicationMatrices.Count; i++)
                {
                    if (controller.CommunicationMatrices[i].VariationValue < targetMatrix.VariationValue)
                    {
                        targetMatrix = controller.CommunicationMatrices[i];
                    }
                }
            }

            return targetMatrix;
        }

        /// <summary>
        /// Ares the name duplicate.
        /// </summary>
        /// <param name="filterToBeCheck">The filter to be check.</param>
        /// <param name="newName">The new name.</param>
        /// <param name="filters">The filters.</param>
        /// <param name="dialogMode">The dialog mode.</param>
        /// <returns>
        /// true, if are name duplicate.
        /// </returns>
        /// <remarks></remarks>
        public static bool IsFilterNameAlreadyPresent(IMonitoringFilter filterToBeCheck, string newName, IMonitoringFilters filters, DialogMode dialogMode)
        {
            if (IsFilterNamePresent(filters, filterToBeCheck, newName))
            {
                // When creating, any other filter with the name is a duplicate. When editing,
                // keeping the filter's own name, with case ignored, is not.
                if (dialogMode == DialogMode.Create)
                {
                    return true;
                }

                if (!string.Equals(filterToBeCheck.Name, newName, StringComparison.CurrentCultureIgnoreCase))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Determines whether [is filter name present] [the specified monitoring filters].
        /// </summary>
        /// <param name="monitoringFilters">The monitoring filters.</param>
        /// <param name="filter">The filter.</param>
        /// <param name="newName">The new name.</param>
        /// <returns>
        ///   <c>true</c> if [is filter name present] [the specified monitoring filters]; otherwise, <c>false</c>.
        /// </returns>
        private static bool IsFilterNamePresent(IMonitoringFilters monitoringFilters, IMonitoringFilter filter, string newName)
        {
            var retVal = false;
            if (monitoringFilters != null)
            {
                foreach (var monitoringFilter in monitoringFilters)
                {
                    // Compared by reference, so the filter itself is excluded. Names are compared
                    // ignoring case.
                    if (monitoringFilter != filter)
                    {
                        if (string.Compare(monitoringFilter.Name, newName, true) == 0)
                        {
                            retVal = true;
                            break;
                        }
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        ///  Gets the monitoring filters.
        /// </summary>
        /// <param name="currentObject"> current object.</param>
        /// <returns> monitoring filter.</returns>
        public static IMonitoringFilters GetMonitoringFilters(object currentObject)
        {
            IMonitoringFilters monitoringFilters = null;
            if (currentObject != null)
            {
                // The checks are not exclusive; the last matching type decides.
                if (currentObject is IController)
                {
                    monitoringFilters = (currentObject as IController).Filters;
                }

                if (currentObject is IHardware)
                {
                    monitoringFilters = (currentObject as IHardware).Filters;
                }

                if (currentObject is IBusConfiguration)
                {
                    monitoringFilters = (currentObject as IBusConfiguration).Filters;
                }
            }

            return monitoringFilters;
        }

        /// <summary>
        /// Ares the name duplicate.
        /// </summary>
        /// <param name="newName">The new name.</param>
        /// <param name="replay">The replay.</param>
        /// <returns>
        ///   <c>true</c> if [is replay name unique] [the specified new name]; otherwise, <c>false</c>.
        /// </returns>
        /// <remarks></remarks>
        public static bool IsReplayNameUnique(string newName, IReplay replay)
        {
            // The result is true when another replay under the same parent already has the name
            // (case ignored), despite the method name.
            var retVal = false;
            if (replay.Parent is IReplaySupport)
            {
                foreach (var r in (replay.Parent as IReplaySupport).Replays)
                {
                    if (r != replay)
                    {
                        if (string.Compare(r.Name, newName, true) == 0)
                        {
                            retVal = true;
                            break;
                        }
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Determines whether [is file path existent] [the specified log file].
        /// </summary>
        /// <param name="logFile">The log file.</param>
        /// <returns>
        ///   <c>true</c> if [is file path existent] [the specified log file]; otherwise, <c>false</c>.
        /// </returns>
        /// <remarks></remarks>
        public static bool IsFilePathExistent(FileInfo logFile)
        {
            // Only the folder must exist; the file itself may be missing.
            return (logFile != null) && (logFile.Directory != null) && logFile.Directory.Exists;
        }

        /// <summary>
        /// Determines whether [is file path length valid] [the specified log file].
        /// </summary>
        /// <param name="logFile">The log file.</param>
        /// <returns>
        ///   <c>true</c> if [is file path length valid] [the specified log file]; otherwise, <c>false</c>.
        /// </returns>
        /// <remarks></remarks>
        public static bool IsFilePathLengthValid(FileInfo logFile)
        {
            var maxLengthOfFullPath = 240;
            // A full path of up to 240 characters is valid; at 241 it is not. A null file is
            // invalid.
            return logFile != null && !(logFile.FullName.Length > maxLengthOfFullPath);
        }

        /// <summary>
        /// Gets the logger collection.
        /// </summary>
        /// <param name="currentObject">The current object.</param>
        /// <returns>logger collection.</returns>
        /// <remarks></remarks>
        public static ILoggings GetLoggerCollection(object currentObject)
        {
            ILoggings loggings = null;
            if (currentObject != null)
            {
                if (currentObject is IController)
                {
                    loggings = (currentObject as IController).Loggings;
                }

                if (currentObject is IHardware)
                {
                    loggings = (currentObject as IHardware).Loggings;
                }

                if (currentObject is IBusConfiguration)
                {
                    loggings = (currentObject as IBusConfiguration).Loggings;
                }

                if (currentObject is IMonitoringFilter)
                {
                    loggings = (currentObject as IMonitoringFilter).Loggings;
                }
            }

            return loggings;
        }

        /// <summary>
        /// Determines whether [is hw present] [the specified configuration].
        /// </summary>
        /// <param name="configuration">The configuration.</param>
        /// <param name="protocolType">Type of the protocol.</param>
        /// <returns>
        ///   <c>true</c> if [is hw present] [the specified configuration]; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsHwPresent(IBusConfiguration configuration, ProtocolType protocolType)
        {
            if (configuration != null)
            {
                foreach (var processor in configuration.Processors)
                {
                    if (ConfigurationHelper.IsHwPresent(processor, protocolType))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Determines whether [is hw present] [the specified processor].
        /// </summary>
        /// <param name="processor">The processor.</param>
        /// <param name="protocolType">The protocol Type.</param>
        /// <returns>
        ///   <c>true</c> if [is hw present] [the specified processor]; otherwise, <c>false</c>.
        /// </returns>
        private static bool IsHwPresent(IProcessor processor, ProtocolType protocolType)
        {
            if (processor != null)
            {
                foreach (var h in processor.Hardwares)
                {
                    // Both CAN and CAN FD map to BusType.Can, so either protocol matches CAN
                    // hardware.
                    if (h.BusType == protocolType.ToBusType())
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Gets the firstoccurence in the hierachy.
        /// </summary>
        /// <typeparam name="T">Generic type.</typeparam>
        /// <param name="busNavigatorObject">The bus navigator object.</param>
        /// <returns>Firstoccurence in the hierachy.</returns>
        public static T GetFirstOccurenceInHierarchy<T>(IBnObject busNavigatorObject)
        {
            // The object itself counts before its ancestors.
            if (busNavigatorObject is T)
            {
                return (T)busNavigatorObject;
            }

            // Throws NullReferenceException when busNavigatorObject is null and is not T.
            return busNavigatorObject.GetParent<T>();
        }

        /// <summary>
        /// Check whether log file written.
        /// </summary>
        /// <param name="logFile"> log file.</param>
        /// <returns>
        ///   <c>true</c> If LogFile write successful; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsWriteable(FileInfo logFile)
        {
            if (logFile == null)
            {
                return false;
            }

            try
            {
                // An existing read-only file is not writeable.
                if (logFile.Exists && logFile.IsReadOnly)
                {
                    return false;
                }

                if (logFile.Directory.Exists)
                {
                    // Probes write access by creating a randomly named file in the folder.
                    // DeleteOnClose removes it when disposed.
                    using (File.Create(Path.Combine(logFile.Directory.FullName, Path.GetRandomFileName()), 1, FileOptions.DeleteOnClose))
                    {
                    }
                }
            }
            catch
            {
                return false;
            }

            return true;
        }
        #endregion
    }
}
