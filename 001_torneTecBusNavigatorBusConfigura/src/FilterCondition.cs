/*
 * Resolves one monitoring-filter condition against the bus configuration model that owns it, and
 * stores its keys for XML serialization: cluster name, node name, frame IDs, direction, message
 * format and controller IDs. The Message and NetworkNode properties walk up from the parent filter
 * to a bus configuration, hardware unit or controller. They then call the static Find helpers,
 * which descend through hardware, controllers, communication matrices, network nodes, channels and
 * frames. Each lookup tries an exact pass first and a widened deepScan pass second. Every property
 * setter reports a real change through ConfigurationHelper.ConfigurationUpdated, while Clone
 * copies fields directly.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using torneTec.BusNavigator.Business.Enums;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.Can;
using torneTec.BusNavigator.Data.Model.Configuration.Interfaces;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects.Enums;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument {
   /// <summary>
   /// class FilterCondition
   /// </summary>
   public class FilterCondition : BnObject, IFilterCondition, System.ICloneable {
      /// <summary>
      /// Message filtering is the starting type, and the type is one of the keys compared by
      /// IsEqualTo.
      /// </summary>
      private FilterConditionType filterType = FilterConditionType.FilterTypeMessage;
      private FilterConditionBehavior filterConditionBehavior;
      private int frameId;
      private int frameMaxId;
      private int frameMinId;
      private string communicationClusterName;
      private string networkNodeName;
      private Direction direction;
      private MessageFormat messageFormat;

      public FilterCondition(object parent) :
         base(parent) {
         filterConditionBehavior = FilterConditionBehavior.Pass;
         // int.MaxValue marks the three frame IDs as unset and matches their DefaultValue
         // attributes, so XmlSerializer omits them until a real ID is assigned.
         frameId = int.MaxValue;
         frameMaxId = int.MaxValue;
         frameMinId = int.MaxValue;
         communicationClusterName = string.Empty;
         networkNodeName = string.Empty;
         direction = Direction.Rx;
         // The list starts empty, so Message returns null until exactly one controller ID is
         // added.
         this.ControllerIDs = new List<int>();
         messageFormat = MessageFormat.Unknown;
      }

      /// <summary>
      /// Compares every stored key, then compares ControllerIDs element by element in order, so the
      /// same IDs in a different order are not equal. Reading this.NetworkNodeName may first
      /// resolve the node and overwrite the stored name (see that getter). A null condition throws
      /// on the first member access.
      /// </summary>
      public bool IsEqualTo(IFilterCondition condition) {
         bool isEqual = true;
         isEqual &= this.CommunicationClusterName == condition.CommunicationClusterName;
         isEqual &= this.NetworkNodeName == condition.NetworkNodeName;
         isEqual &= this.Behavior == condition.Behavior;
         isEqual &= this.Direction == condition.Direction;
         isEqual &= this.FrameId == condition.FrameId;
         isEqual &= this.FrameMaxId == condition.FrameMaxId;
         isEqual &= this.FrameMinId == condition.FrameMinId;
         isEqual &= this.MessageFormat == condition.MessageFormat;
         isEqual &= this.FilterType == condition.FilterType;
         // A count mismatch, or any earlier key mismatch, yields false without running the element
         // loop.
         if (isEqual && this.ControllerIDs.Count == condition.ControllerIDs.Count) {
            for (int i = 0; i < this.ControllerIDs.Count; ++i) {
               isEqual &= this.ControllerIDs[i] == condition.ControllerIDs[i];
            }
         } else {
            isEqual = false;
         }
         return isEqual;
      }

      [XmlIgnore]
      public IMessage Message {
         // Yields null unless the condition targets exactly one controller, because that single ID
         // selects the controller inside the hardware and bus-configuration searches.
         get {
            IMessage returnValue = null;
            if (this.ControllerIDs.Count == 1) {
               int controllerId = this.ControllerIDs.First();
               // The search root depends on where the owning filter sits: a whole bus
               // configuration, one hardware unit or one controller. A filter parent of any other
               // kind yields null.
               IMonitoringFilter monitoringFilter = this.Parent as IMonitoringFilter;
               if (monitoringFilter != null) {
                  IBusConfiguration busConfiguration = monitoringFilter.Parent as IBusConfiguration;
                  if (busConfiguration != null) {
                     returnValue = FindMessageStartingFromBusConfiguration(busConfiguration, monitoringFilter, controllerId, this.communicationClusterName, this.networkNodeName, this.frameId, this.messageFormat);
                  } else {
                     IHardware hardware = monitoringFilter.Parent as IHardware;
                     if (hardware != null) {
                        // The exact pass runs alone first. Only when it finds nothing does the
                        // deepScan pass widen the search to all controllers and matrices of the
                        // hardware.
                        returnValue = FindMessageStartingFromHardware(hardware, controllerId, this.communicationClusterName, this.networkNodeName, this.frameId, this.messageFormat) ?? FindMessageStartingFromHardware(hardware, controllerId, this.communicationClusterName, this.networkNodeName, this.frameId, this.messageFormat, deepScan: true);
                     } else {
                        IController controller = monitoringFilter.Parent as IController;
                        if (controller != null) {
                           // Here the filter already belongs to one controller, so the controller
                           // ID is not consulted.
                           returnValue = FindMessageStartingFromController(controller, this.communicationClusterName, this.networkNodeName, this.frameId, this.messageFormat) ?? FindMessageStartingFromController(controller, this.communicationClusterName, this.networkNodeName, this.frameId, this.messageFormat, deepScan: true);
                        }
                     }
                  }
               }
            }
            return returnValue;
         }
      }

      [XmlIgnore]
      public INetworkNode NetworkNode {
         get {
            INetworkNode returnValue = null;
            // Unlike Message, this needs no controller ID. The same three roots are tried, and a
            // filter parent of another kind yields null.
            IMonitoringFilter monitoringFilter = this.Parent as IMonitoringFilter;
            if (monitoringFilter != null) {
               IBusConfiguration busConfiguration = monitoringFilter.Parent as IBusConfiguration;
               if (busConfiguration != null) {
                  returnValue = FindNetworkNodeStartingFromBusConfiguration(busConfiguration, monitoringFilter, this.communicationClusterName, this.networkNodeName);
               } else {
                  IHardware hardware = monitoringFilter.Parent as IHardware;
                  if (hardware != null) {
                     returnValue = FindNetworkNodeStartingFromHardware(hardware, this.communicationClusterName, this.networkNodeName) ?? FindNetworkNodeStartingFromHardware(hardware, this.communicationClusterName, this.networkNodeName, deepScan: true);
                  } else {
                     IController controller = monitoringFilter.Parent as IController;
                     if (controller != null) {
                        returnValue = FindNetworkNodeStartingFromController(controller, this.communicationClusterName, this.networkNodeName) ?? FindNetworkNodeStartingFromController(controller, this.communicationClusterName, this.networkNodeName, deepScan: true);
                     }
                  }
               }
            }
            return returnValue;
         }
      }

      public FilterConditionBehavior Behavior {
         get => this.filterConditionBehavior;
         // Assigning an equal value is a no-op, so ConfigurationUpdated fires only for real
         // changes. The other setters in this class follow the same rule.
         set {
            if (this.filterConditionBehavior != value) {
               this.filterConditionBehavior = value;
               ConfigurationHelper.ConfigurationUpdated(this);
            }
         }
      }

      public FilterConditionType FilterType {
         get => this.filterType;
         set {
            if (this.filterType != value) {
               this.filterType = value;
               ConfigurationHelper.ConfigurationUpdated(this);
            }
         }
      }

      /// <summary>
      /// The Find helpers use this as an exact match. FrameMaxId and FrameMinId are stored,
      /// compared and cloned, but the lookups in this class do not read them.
      /// </summary>
      [DefaultValue(int.MaxValue)]
      public int FrameId {
         get => this.frameId;
         set {
            if (this.frameId != value) {
               this.frameId = value;
               ConfigurationHelper.ConfigurationUpdated(this);
            }
         }
      }

      [DefaultValue(int.MaxValue)]
      public int FrameMaxId {
         get => this.frameMaxId;
         set {
            if (this.frameMaxId != value) {
               this.frameMaxId = value;
               ConfigurationHelper.ConfigurationUpdated(this);
            }
         }
      }

      [DefaultValue(int.MaxValue)]
      public int FrameMinId {
         get => this.frameMinId;
         set {
            if (this.frameMinId != value) {
               this.frameMinId = value;
               ConfigurationHelper.ConfigurationUpdated(this);
            }
         }
      }

      [DefaultValue("")]
      public string CommunicationClusterName {
         get => this.communicationClusterName;
         set {
            if (this.communicationClusterName != value) {
               this.communicationClusterName = value;
               ConfigurationHelper.ConfigurationUpdated(this);
            }
         }
      }

      [DefaultValue("")]
      public string NetworkNodeName {
         // Reading the name resolves NetworkNode. When a node is found, the getter overwrites the
         // stored name with the node's own name without raising ConfigurationUpdated. Under
         // PBTR_3_6 prefix matching this can shorten the name: a stored "Gateway_2" resolved to
         // node "Gateway" reads back as "Gateway".
         get {
            if (this.NetworkNode != null) {
               this.networkNodeName = this.NetworkNode.Name;
            }
            return this.networkNodeName;
         }
         set {
            if (this.networkNodeName != value) {
               this.networkNodeName = value;
               ConfigurationHelper.ConfigurationUpdated(this);
            }
         }
      }

      [DefaultValue(Direction.Invalid)]
      public Direction Direction {
         get => this.direction;
         set {
            if (this.direction != value) {
               this.direction = value;
               ConfigurationHelper.ConfigurationUpdated(this);
            }
         }
      }

      public MessageFormat MessageFormat {
         get => this.messageFormat;
         set {
            if (this.messageFormat != value) {
               this.messageFormat = value;
               ConfigurationHelper.ConfigurationUpdated(this);
            }
         }
      }

      /// <summary>
      /// The property is get-only and XmlIgnore, so callers fill the list in place and
      /// XmlSerializer neither writes nor reads it.
      /// </summary>
      [XmlIgnore]
      public IList<int> ControllerIDs { get; }

      public object Clone() {
         // Fields are set directly rather than through the setters, so cloning raises no
         // ConfigurationUpdated, and the clone keeps the same Parent. networkNodeName is read
         // through the getter, so it holds the resolved node name whenever a node is found.
         FilterCondition clonedObject = new(this.Parent) {
            filterConditionBehavior = this.Behavior,
            communicationClusterName = this.CommunicationClusterName,
            direction = this.Direction,
            frameId = this.FrameId,
            frameMaxId = this.FrameMaxId,
            frameMinId = this.frameMinId,
            networkNodeName = this.NetworkNodeName,
            filterType = this.FilterType,
            messageFormat = this.MessageFormat
        };
        // The constructor gave the clone its own empty list, so the IDs are copied rather than
        // shared.
        foreach (int id in this.ControllerIDs) {
            clonedObject.ControllerIDs.Add(id);
        }
        return clonedObject;
      }

      private static INetworkNode FindNetworkNodeStartingFromBusConfiguration(IBusConfiguration busConfiguration, IMonitoringFilter filter, string communicationClusterName, string networkNodeName) {
            // The hardware sequence is lazy and is rebuilt for each of the two loops. The filter's
            // protocol type decides which bus type of hardware is gathered from each processor.
            IEnumerable<IHardware> hardwares = busConfiguration.Processors.SelectMany(processor => ConfigurationHelper.GetHardwaresForProcessor(ConfigurationHelper.ToBusType(filter.ProtocolType), processor));
            foreach (IHardware hardware in hardwares) {
                INetworkNode networkNode = FindNetworkNodeStartingFromHardware(hardware, communicationClusterName, networkNodeName);
                if (networkNode != null) {
                    return networkNode;
                }
            }
            // The deep pass starts only after the exact pass has failed on every hardware unit. An
            // exact cluster-name match on any unit therefore wins over a widened match on an
            // earlier unit.
            foreach (IHardware hardware in hardwares) {
                INetworkNode networkNode = FindNetworkNodeStartingFromHardware(hardware, communicationClusterName, networkNodeName, deepScan: true);
                if (networkNode != null) {
                    return networkNode;
                }
            }
            return null;
      }

      private static INetworkNode FindNetworkNodeStartingFromHardware(IHardware hardware, string communicationClusterName, string networkNodeName, bool deepScan = false) {
         foreach (IController controller in hardware.Controllers) {
            INetworkNode networkNode = FindNetworkNodeStartingFromController(controller, communicationClusterName, networkNodeName, deepScan);
            if (networkNode != null) {
               return networkNode;
            }
         }
         return null;
      }

      private static INetworkNode FindNetworkNodeStartingFromController(IController controller, string communicationClusterName, string networkNodeName, bool deepScan = false) {
         // Matrices are matched by cluster name with String.Equals, which compares ordinally and
         // so is case-sensitive.
         IEnumerable<ICommunicationMatrix> communicationMatrices = controller.CommunicationMatrices.Where(communicationMatrix => communicationMatrix.Name.Equals(communicationClusterName));
         // Widening to all matrices happens only in the deep pass, and only when no matrix carries
         // the cluster name. A named matrix that lacks the node is not widened.
         if (!communicationMatrices.Any() && deepScan) {
            communicationMatrices = controller.CommunicationMatrices;
         }
         foreach (ICommunicationMatrix communicationMatrix in communicationMatrices) {
            foreach (INetworkNode networkNode in communicationMatrix.NetworkNodes) {
               if (networkNode.Name.Equals(networkNodeName)) {
                  return networkNode;
               }
            }
         }
         // Only on PBTR_3_6 systems is a prefix match accepted: the first node whose name begins
         // the stored name. For example, node "Gateway" matches the stored name "Gateway_2".
         if (controller.GetParent<IBusConfiguration>().SystemType == SystemType.PBTR_3_6) {
            return communicationMatrices.SelectMany(communicationMatrix => communicationMatrix.NetworkNodes)
                                        .FirstOrDefault(networkNode => networkNodeName.StartsWith(networkNode.Name));
         }
         return null;
      }

      private static IMessage FindMessageStartingFromBusConfiguration(IBusConfiguration busConfiguration, IMonitoringFilter filter, int controllerId, string communicationClusterName, string networkNodeName, int frameId, MessageFormat messageFormat) {
            // The same two-pass order as the node search applies: exact on every hardware unit
            // first, then deep.
            IEnumerable<IHardware> hardwares = busConfiguration.Processors.SelectMany(processor => ConfigurationHelper.GetHardwaresForProcessor(ConfigurationHelper.ToBusType(filter.ProtocolType), processor));
            foreach (IHardware hardware in hardwares) {
                IMessage message = FindMessageStartingFromHardware(hardware, controllerId, communicationClusterName, networkNodeName, frameId, messageFormat);
                if (message != null) {
                    return message;
                }
            }
            foreach (IHardware hardware in hardwares) {
                IMessage message = FindMessageStartingFromHardware(hardware, controllerId, communicationClusterName, networkNodeName, frameId, messageFormat, deepScan: true);
                if (message != null) {
                    return message;
                }
            }
            return null;
      }

      private static IMessage FindMessageStartingFromHardware(IHardware hardware, int controllerId, string communicationClusterName, string networkNodeName, int frameId, MessageFormat messageFormat, bool deepScan = false) {
         // Controllers are chosen by UniqueID. With deepScan and no ID match, every controller of
         // the hardware is searched instead.
         IEnumerable<IController> controllers = hardware.Controllers.Where(controller => controller.UniqueID == controllerId);
         if (!controllers.Any() && deepScan) {
            controllers = hardware.Controllers;
         }

         foreach (IController controller in controllers) {
            // deepScan is passed on, so the same call may also widen the matrix choice inside each
            // controller.
            IMessage message = FindMessageStartingFromController(controller, communicationClusterName, networkNodeName, frameId, messageFormat, deepScan);
            if (message != null) {
               return message;
            }
         }

         return null;
      }

      private static IMessage FindMessageStartingFromController(IController controller, string communicationClusterName, string networkNodeName, int frameId, MessageFormat messageFormat, bool deepScan = false) {
         // Controllers implementing IBmIdentifier use their own frame search, which has no deep
         // pass and no PBTR_3_6 fallback.
         if(controller is IBmIdentifier) {
            return FindMessageStartingFromBmController(controller, communicationClusterName, networkNodeName, frameId, messageFormat);
         } else {
            IMessage returnValue = null;

            IEnumerable<ICommunicationMatrix> communicationMatrices = controller.CommunicationMatrices.Where(communicationMatrix => communicationMatrix.Name.Equals(communicationClusterName));
            if (!communicationMatrices.Any() && deepScan) {
               communicationMatrices = controller.CommunicationMatrices;
            }

            // First tier: messages held directly on the matched matrices. A requested format of
            // Unknown accepts every message. Otherwise the candidate is read as ICanMessage and
            // its format must equal the request; because && short-circuits, no cast happens for
            // Unknown. These queries are deferred, so Any and First each enumerate the chain.
            IEnumerable<IMessage> messages = communicationMatrices.SelectMany(communicationMatrix => communicationMatrix.BusMessages, (communicationMatrix, busMessage) => new {communicationMatrix, busMessage})
                                                                  .Where(a => a.busMessage.ID == frameId && (messageFormat == MessageFormat.Unknown || messageFormat == ((ICanMessage)a.busMessage).MessageFormat))
                                                                  .Select(a => a.busMessage);


            if (messages.Any()) {
               returnValue = messages.First();
            } else {
               // Second tier: within nodes of exactly the stored name, a channel frame must carry
               // the frame ID and so must one of its PDUs. The PDU is what is returned.
               messages = communicationMatrices.SelectMany(communicationMatrix => communicationMatrix.NetworkNodes)
                                               .Where(networkNode => networkNode.Name.Equals(networkNodeName))
                                               .SelectMany(networkNode => networkNode.Channels, (networkNode, channel) => new {networkNode, channel})
                                               .SelectMany(a => a.channel.Frames, (a, frame) => new {a, frame})
                                               .Where(a => a.frame.ID == frameId)
                                               .SelectMany(a => a.frame.PDUs, (a, pdu) => new {a, pdu})
                                               .Where(a => a.pdu.ID == frameId && (messageFormat == MessageFormat.Unknown || messageFormat == ((ICanMessage)a.pdu).MessageFormat))
                                               .Select(a => a.pdu);

               if (messages.Any()) {
                  returnValue = messages.First();
               } else {
                  // Third tier: messages attached directly to the channels of the named node.
                  messages = communicationMatrices.SelectMany(communicationMatrix => communicationMatrix.NetworkNodes)
                                                  .Where(networkNode => networkNode.Name.Equals(networkNodeName))
                                                  .SelectMany(networkNode => networkNode.Channels, (networkNode, channel) => new {networkNode, channel})
                                                  .SelectMany(a => a.channel.BusMessages, (a, busMessage) => new {a, busMessage})
                                                  .Where(a => a.busMessage.ID == frameId && (messageFormat == MessageFormat.Unknown || messageFormat == ((ICanMessage)a.busMessage).MessageFormat))
                                                  .Select(a => a.busMessage);


                  if (messages.Any()) {
                     returnValue = messages.First();
                  }
               }
            }

            // Last resort on PBTR_3_6 systems only: the frame and PDU search is repeated with
            // prefix node matching, as in FindNetworkNodeStartingFromController. Channel-level
            // messages are not part of this retry.
            if (returnValue == null && controller.GetParent<IBusConfiguration>().SystemType == SystemType.PBTR_3_6) {
               messages = communicationMatrices.SelectMany(communicationMatrix => communicationMatrix.NetworkNodes)
                                               .Where(networkNode => networkNodeName.StartsWith(networkNode.Name))
                                               .SelectMany(networkNode => networkNode.Channels, (networkNode, channel) => new {networkNode, channel})
                                               .SelectMany(a => a.channel.Frames, (a, frame) => new {a, frame})
                                               .Where(a => a.frame.ID == frameId)
                                               .SelectMany(a => a.frame.PDUs, (a, pdu) => new {a, pdu})
                                               .Where(a => a.pdu.ID == frameId && (messageFormat == MessageFormat.Unknown || messageFormat == ((ICanMessage)a.pdu).MessageFormat))
                                               .Select(a => a.pdu);

               if (messages.Any()) {
                  returnValue = messages.First();
               }
            }

            return returnValue;
         }        
      }

      /// <summary>
      /// Frames are cast to IBmFrame and must match the cluster name, node name and frame ID
      /// exactly. Here the format wildcard sits on the frame side: a frame whose CanMessageFormat
      /// is Unknown matches any requested format, while a frame with a set format must equal the
      /// request.
      /// </summary>
      private static IMessage FindMessageStartingFromBmController(IController controller, string communicationClusterName, string networkNodeName, int frameId, MessageFormat messageFormat) {
         IMessage returnvalue = null;

         IEnumerable<IBmFrame> frames = controller.CommunicationMatrices.Where(communicationMatrix => communicationMatrix.Name.Equals(communicationClusterName))
                                                  .SelectMany(communicationMatrix => communicationMatrix.NetworkNodes)
                                                  .Where(networkNode => networkNode.Name.Equals(networkNodeName))
                                                  .SelectMany(networkNode => networkNode.Channels, (networkNode, channel) => new {networkNode, channel})
                                                  .SelectMany(a => a.channel.Frames.Cast<IBmFrame>(), (a, frame) => new {a, frame})
                                                  .Where(a => a.frame.ID == frameId && (a.frame.CanMessageFormat == MessageFormat.Unknown || a.frame.CanMessageFormat == messageFormat))
                                                  .Select(a => a.frame);

         if (frames.Any()) {
            // The result is the first PDU of the first matching frame. A matching frame with no
            // PDUs yields null rather than a search of later frames.
            returnvalue = frames.First().PDUs.FirstOrDefault();
         }

         return returnvalue;
      }
   }
}
