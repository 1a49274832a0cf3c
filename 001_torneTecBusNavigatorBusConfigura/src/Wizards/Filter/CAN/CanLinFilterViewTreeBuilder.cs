/*
 * Builds a WinForms TreeView of filter targets: a fixed "Bus" root with an "Events" branch holding
 * "Range" and a "Nodes" branch that receives processors, hardware, controllers, ECUs and, for CAN
 * and CAN FD, their messages. BuildTree is the entry point; it installs a fresh image list, adds
 * the fixed root nodes, then walks down from whatever object it was given. Each node's Tag holds
 * either the model object behind it, the string "Range", or InvalidNodeForSelection for grouping
 * nodes. Message labels show the ID in hex or decimal according to the visualization service's ID
 * format, which is read once in the constructor.
 */
using torneTec.BusNavigator.BusConfigurationDocument.BusManager.Common;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Extensions;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Services;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.Can;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.Lin;
using torneTec.BusNavigator.Data.Model.Configuration.Interfaces;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards.Filter.CAN
{
    using torneTec.BusNavigator.BusNavigatorCommonTypes.Services.ResourceService;
    using torneTec.BusNavigator.Internal.MonitoringViewSettings;

    public class CanLinFilterViewTreeBuilder
    {
        /// <summary>
        /// Set only when the visualization service is available; otherwise it keeps the enum's
        /// default value for the lifetime of the builder.
        /// </summary>
        private VisualType visualType;

        /// <summary>
        /// Each member name is used both as the resource name of an icon and as its key in the
        /// tree's image list, so InitImageList loads one icon per member.
        /// </summary>
        private enum ImageKey
        {
            System,
            Ecu,
            CANStaticRXFrameInstance,
            CANStaticRXTXFrameInstance,
            CANStaticTXFrameInstance,
            Platform,
            CAN,
            Controller,
            LIN,
            CANMultiplexedStaticTXPduInstance,
            CANMultiplexedStaticRXPduInstance
        }

        /// <summary>
        /// Tag value for grouping nodes (Bus, Events, Nodes, controllers) that are not themselves
        /// filter targets.
        /// </summary>
        private const string InvalidNodeForSelection = "Invalid";

        public CanLinFilterViewTreeBuilder()
        {
            var visuService = BusNavigatorServiceProvider.GetService<IVisualizationInfoService>();
            if (visuService is not null)
            {
                this.visualType = visuService.IdFormat;
            }
        }

        /// <summary>
        /// The image list and the fixed root nodes are added before the context type is checked. An
        /// unsupported context object therefore throws after the "Bus" root is already in the tree.
        /// </summary>
        public void BuildTree(IBnObject contextObject, TreeView treeFilterView, ProtocolType protocolType)
        {
            this.InitImageList(treeFilterView);
            var rootNode = this.BuildRootNode(treeFilterView);

            if (contextObject is IBusConfiguration busConfiguration)
            {
                busConfiguration.Processors.ForEach(proc =>
                {
                    this.BuildProcessorNode(proc, rootNode, protocolType);
                });
            }
            else if (contextObject is IHardware hardware)
            {
                this.BuildHardwareNode(hardware, rootNode, protocolType);
            }
            else if (contextObject is IController controller)
            {
                // With a controller as the context, its ECUs go directly under "Nodes" and no
                // controller node is created.
                this.BuildControllerNode(controller, rootNode, true, ConfigurationHelper.ToBusType(protocolType));
            }
            else
            {               
                throw new ArgumentOutOfRangeException(nameof(contextObject));
            }

            // rootNode is the "Nodes" node; its parent is the "Bus" root, so this expands the
            // whole tree, including the "Events" branch.
            rootNode.Parent.ExpandAll();
        }

        private void BuildProcessorNode(IProcessor processor, TreeNode rootNode, ProtocolType protocolType)
        {
            if (processor is not null)
            {
                var newProcessorNode = this.BuildNode(processor.Name, ImageKey.Platform.ToString(), rootNode, processor);
                // Only the first hardware whose bus type matches the protocol is shown. If none
                // matches, null is passed on and the processor node stays empty.
                var hardware = processor.Hardwares.FirstOrDefault(hw => hw.BusType == ConfigurationHelper.ToBusType(protocolType));
                this.BuildHardwareNode(hardware, newProcessorNode, protocolType);
            }
        }

        private void BuildHardwareNode(IHardware hardware, TreeNode rootNode, ProtocolType protocolType)
        {
            if (hardware is not null)
            {
                string imageKey = string.Empty;
                // FlexRay reuses the CAN icon. Any other protocol leaves the image key empty, so
                // the node gets no icon.
                switch (protocolType)
                {
                    case ProtocolType.CAN:
                        imageKey = ImageKey.CAN.ToString();
                        break;
                    case ProtocolType.LIN:
                        imageKey = ImageKey.LIN.ToString();
                        break;
                    case ProtocolType.FlexRay:
                        imageKey = ImageKey.CAN.ToString();
                        break;
                }

                var hardwareNode = this.BuildNode(hardware.Name, imageKey, rootNode, hardware);
                foreach (var controller in hardware.Controllers)
                {
                    // BmController instances are skipped, so only ordinary controllers of the
                    // hardware appear.
                    if (controller is not BmController)
                    {
                        this.BuildControllerNode(controller, hardwareNode, false, hardware.BusType);
                    }
                }
            }
        }

        /// <summary>
        /// When isControllerLevel is true, the caller's node is used directly as the parent of the
        /// ECU nodes instead of creating a controller node.
        /// </summary>
        private void BuildControllerNode(IController controller, TreeNode rootNode, bool isControllerLevel, BusType busType)
        {
            TreeNode newControllerNode = rootNode;
            if (!isControllerLevel)
            {
                newControllerNode = this.BuildNode(controller.Name, ImageKey.Controller.ToString(), rootNode, InvalidNodeForSelection);
            }

            var matrixCount = controller.CommunicationMatrices.Count;
            for (int i = 0; i < matrixCount; i++)
            {
                // A matrix with null NetworkNodes contributes nothing; the remaining matrices are
                // still walked.
                var networkNodes = controller.CommunicationMatrices.Item(i).NetworkNodes;
                if (networkNodes is not null)
                {
                    for (int j = 0; j < networkNodes.Count; j++)
                    {
                        var networkNode = networkNodes.Item(j);
                        this.BuildECUNode(networkNode, newControllerNode, busType);
                    }
                }
            }
        }

        private void BuildECUNode(INetworkNode networkNode, TreeNode parentNode, BusType busType)
        {
            // For example, a node "Gateway" in matrix "Body" is labelled "Gateway (Body)". The
            // matrix is looked up from the node itself, not from the loop in the caller.
            string nodeText = networkNode.Name + " (" + ConfigurationHelper.GetCommunicationMatrix(networkNode).Name + ")";
            var newEcuNode = this.BuildNode(nodeText, ImageKey.Ecu.ToString(), parentNode, networkNode);

            // for CAN or CAN FD, also add frames/pdus
            if (busType == BusType.CAN || busType == BusType.CANFD)
            {
                // Both the channel's bus messages and the PDUs inside its frames are offered. A
                // message reached through both paths is added once, because BuildMessageNode skips
                // names already present.
                foreach (var channel in networkNode.Channels)
                {
                    var messageCount = channel.BusMessages.Count;
                    for (int i = 0; i < messageCount; i++)
                    {
                        var message = channel.BusMessages.Item(i);
                        this.BuildMessageNode(message, newEcuNode);
                    }

                    foreach (var frame in channel.Frames)
                    {
                        foreach (var message in frame.PDUs)
                        {
                            this.BuildMessageNode(message, newEcuNode);
                        }
                    }
                }
            }
        }

        private void BuildMessageNode(IMessage message, TreeNode ecuNode)
        {
            // Duplicates are detected by display label, since BuildNode uses the label as the node
            // key. Messages of types that GetDisplayNameForMessage does not handle get an empty
            // label, so only the first such message is kept.
            if (ecuNode.Nodes.ContainsKey(this.GetDisplayNameForMessage(message)))
            {
                return;
            }

            // Only messages flagged as PDU or Instance are listed; others are dropped silently.
            if (!message.MessageType.HasFlag(MessageType.PDU) && !message.MessageType.HasFlag(MessageType.Instance))
            {
                return;
            }

            // Messages whose direction is neither Tx nor Rx keep the combined RX/TX icon. For Tx
            // and Rx, the Static flag chooses the multiplexed PDU icon over the frame icon.
            string imageKey = ImageKey.CANStaticRXTXFrameInstance.ToString();
            if (message.Direction == Direction.Tx)
            {
                imageKey = message.MessageType.HasFlag(MessageType.Static) ? ImageKey.CANMultiplexedStaticTXPduInstance.ToString() : ImageKey.CANStaticTXFrameInstance.ToString();
            }
            else if (message.Direction == Direction.Rx)
            {
                imageKey = message.MessageType.HasFlag(MessageType.Static) ? ImageKey.CANMultiplexedStaticRXPduInstance.ToString() : ImageKey.CANStaticRXFrameInstance.ToString();
            }

            this.BuildNode(this.GetDisplayNameForMessage(message), imageKey, ecuNode, message);
        }

        /// <summary>
        /// Returns the "Nodes" node, which is where BuildTree attaches all content. Only the
        /// "Range" node carries a non-Invalid tag among these fixed nodes.
        /// </summary>
        private TreeNode BuildRootNode(TreeView treeView)
        {
            var systemNode = new TreeNode()
            {
                Name = "BUS",
                Text = "Bus",
                Tag = InvalidNodeForSelection
            };

            var eventsNode = new TreeNode()
            {
                Name = "Events",
                Text = "Events",
                Tag = InvalidNodeForSelection
            };

            var rangeNode = new TreeNode()
            {
                Name = FilterNodeType.Range.ToString(),
                Text = FilterNodeType.Range.ToString(),
                Tag = nameof(FilterNodeType.Range)
            };

            eventsNode.Nodes.AddRange(new[] { rangeNode });

            var networkNode = new TreeNode()
            {
                Name = "Nodes",
                Text = "Nodes",
                Tag = InvalidNodeForSelection
            };

            systemNode.Nodes.Add(eventsNode);
            systemNode.Nodes.Add(networkNode);
            treeView.Nodes.Add(systemNode);
            return networkNode;
        }

        /// <summary>
        /// Name is set equal to Text, so ContainsKey lookups elsewhere compare display labels. If
        /// the parent already has a child with that name, the new node is still returned but not
        /// attached, and anything built under it does not appear in the tree.
        /// </summary>
        private TreeNode BuildNode(string name, string imageKey, TreeNode parentNode, object tag)
        {
            var newNode = new TreeNode()
            {
                Text = name,
                Name = name,
                Tag = tag,
            };

            newNode.ImageKey = newNode.SelectedImageKey = imageKey;
            if (parentNode is not null && !parentNode.Nodes.ContainsKey(name))
            {
                parentNode.Nodes.Add(newNode);
            }

            return newNode;
        }

        /// <summary>
        /// Replaces any image list the tree already had, so repeated BuildTree calls reload every
        /// icon. Icons are 16x16 at 32-bit colour depth.
        /// </summary>
        private void InitImageList(TreeView treeView)
        {
            treeView.ImageList = new ImageList()
            {
                ColorDepth = ColorDepth.Depth32Bit,
                ImageSize = new Size(16, 16)
            };

            foreach (var key in Enum.GetValues(typeof(ImageKey)))
            {
                this.LoadImage((ImageKey)key, treeView.ImageList);
            }
        }

        private void LoadImage(ImageKey imageKey, ImageList imageList)
        {
            // The icon is requested from the resource service under the enum member's name, which
            // is also the key used by the tree nodes.
            imageList.Images.Add(imageKey.ToString(), BusNavigatorServiceProvider.GetService<IResourceService>().GetIconByName(imageKey.ToString()));
        }

        /// <summary>
        /// The checks run in order, so an object that is an IBmMessage uses its parent frame's ID
        /// and format even if it also implements a LIN or CAN interface. The result is empty when
        /// no branch matches or when the IBmMessage has no parent frame. For example, a CAN message
        /// "Speed" with ID 26 becomes "Speed (0x01A)" in hex mode and "Speed (26)" otherwise.
        /// </summary>
        private string GetDisplayNameForMessage(IBnObject busObject)
        {
            string result = string.Empty;
            if (busObject is IBmMessage bmMessage)
            {
                var parentBmFrame = bmMessage.GetParent<IBmFrame>();
                if (parentBmFrame is not null)
                {
                    string formatString;
                    switch (bmMessage.ProtocolType)
                    {
                        case ProtocolType.CAN:
                        case ProtocolType.FlexRay:
                            formatString = this.GetFormatStringByCanMessageFormat(parentBmFrame.CanMessageFormat);
                            result = bmMessage.Name + " (" + string.Format(formatString, parentBmFrame.ID) + ")";
                            break;
                        case ProtocolType.LIN:
                            string linMessageFormatString = this.GetFormatStringForLinMessage();
                            result = bmMessage.Name + " (" + string.Format(linMessageFormatString, parentBmFrame.ID) + ")";
                            break;
                        default:
                            // Bus-manager messages on any protocol other than CAN, FlexRay or LIN
                            // throw here.
                            throw new ArgumentOutOfRangeException(nameof(ProtocolType));
                    }
                }
            }
            else if (busObject is ILinMessage linMessage)
            {
                string formatString = this.GetFormatStringForLinMessage();
                result = linMessage.Name + " (" + string.Format(formatString, linMessage.ID) + ")";
            }
            else if (busObject is ICanMessage canMessage)
            {
                string formatString = this.GetFormatStringByCanMessageFormat(canMessage.MessageFormat);
                result = canMessage.Name + " (" + string.Format(formatString, canMessage.ID) + ")";
            }

            return result;
        }

        /// <summary>
        /// In hex mode, LIN IDs are padded to two digits, so ID 60 is shown as "0x3C".
        /// </summary>
        private string GetFormatStringForLinMessage()
        {
            if (this.visualType == VisualType.Hex)
            {
                return "0x{0:X2}";
            }

            return "{0}";
        }

        private string GetFormatStringByCanMessageFormat(MessageFormat canMessageFormat)
        {
            // This default applies to formats not listed below. X3 is only a minimum width, so
            // standard and extended IDs both get at least three hex digits: 0x18FF00 prints in
            // full as "0x18FF00".
            string formatString = this.visualType == VisualType.Hex ? "0x{0:X3}" : "{0}";
            switch (canMessageFormat)
            {
                case MessageFormat.STANDARD:
                case MessageFormat.EXTENDED:
                case MessageFormat.STANDARD_FD_FORMAT:
                    formatString = this.visualType == VisualType.Hex ? "0x{0:X3}" : "{0}";
                    break;
                case MessageFormat.LPDU:
                case MessageFormat.EXTENDED_FD_FORMAT:
                case MessageFormat.MIXED_FD_FORMAT:
                    // These formats are padded to eight hex digits, so ID 26 becomes "0x0000001A".
                    // In decimal mode, every format gives plain "{0}".
                    formatString = this.visualType == VisualType.Hex ? "0x{0:X8}" : "{0}";
                    break;
            }

            return formatString;
        }
    }
}
