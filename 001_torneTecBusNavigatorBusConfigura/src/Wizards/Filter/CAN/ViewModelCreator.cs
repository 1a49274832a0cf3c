/*
 * Fills the CAN filter dialog's view model with ViewModelRow instances, either from an existing
 * set of filter conditions or as new rows for a range, a message or a network node. InputValidator
 * turns each row's direction, mode, message format and identifier into display text. Names, the
 * item object and the controller's unique ID are read from the condition or from the bus object's
 * parents. Loaded rows go in through AddOrUpdateRowSilent and the model's dirty flag is cleared
 * afterwards; the static factories only build rows and leave inserting them to the caller.
 */
using System.Linq;

using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.Can;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.Data.Model.UserObjects.Enums;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards.Filter.CAN
{
    internal class ViewModelCreator
    {
        /// <summary>
        /// The model that InitializeModelByFilterConditions writes into; the static factories do
        /// not use it.
        /// </summary>
        private readonly ViewModel viewModel;
        internal ViewModelCreator(ViewModel viewModel)
        {
            this.viewModel = viewModel;
        }

        internal void InitializeModelByFilterConditions(IFilterConditions filterConditions)
        {
            // The loop position doubles as the row index, so row n describes condition n.
            for (var index = 0; index < filterConditions.Count; index++)
            {
                var filterCondition = filterConditions[index];
                AddFilterCondition(index, filterCondition);
            }
            // Cleared after all rows are in, so that loading existing conditions does not count as
            // an edit.
            viewModel.IsDirty = false;
        }
        private void AddFilterCondition(int index, IFilterCondition filterCondition)
        {
            var filterDirection = InputValidator.GetFilterDirectionStringByDirection(filterCondition.Direction);
            var filterName = InputValidator.CreateFilterNameForFilterCondition(filterCondition);
            var filterItemObject = InputValidator.GetFilterItemObject(filterCondition);
            var identifierText = InputValidator.GetIdentifierText(filterCondition);
            var filterMode = InputValidator.GetFilterBehaviourStringByFilterConditionBehavior(filterCondition.Behavior);
            var controllerName = InputValidator.CreateControllerNameForFilterCondition(filterCondition);

            var communicationMatrixName = filterCondition.CommunicationClusterName;
            var networkNodeName = filterCondition.NetworkNodeName;
            var messageFormatType = InputValidator.GetFilterMessageFormatStringByMessageFormat(filterCondition.MessageFormat);
            // When ControllerIDs is empty, FirstOrDefault gives 0, the same ID a new range row
            // uses.
            var controllerUniqueId = filterCondition.ControllerIDs.FirstOrDefault(); // a filter or filter condition for controller areas has only one controller

            var viewModelRow = new ViewModelRow(filterName, filterItemObject, identifierText,
                filterCondition.FilterType, filterDirection, filterMode, index, controllerName,
                communicationMatrixName, networkNodeName, messageFormatType, controllerUniqueId);
            viewModel.AddOrUpdateRowSilent(index, viewModelRow);
        }

        internal static ViewModelRow CreateNewRangeFilterRow(int index)
        {
            var filterDirection = InputValidator.GetFilterDirectionStringByDirection(Direction.Rx_Tx);
            var filterName = InputValidator.DefaultRangeFilterName;
            // The default range spans every non-negative int, so the text reads "0-2147483647".
            var identifierText = $"0-{int.MaxValue}";
            var filterType = FilterConditionType.StandardIdentifierFilter;
            var filterMode = InputValidator.GetFilterBehaviourStringByFilterConditionBehavior(FilterConditionBehavior.Block);
            var communicationMatrixName = string.Empty;
            var networkNodeName = string.Empty;
            var controllerName = string.Empty;
            var messageFormatType = InputValidator.GetFilterMessageFormatStringByMessageFormat(MessageFormat.Undefined);
            var controllerUniqueId = 0;
            // A range row has no bus object behind it, so the item object is null and the names
            // are empty.
            return new ViewModelRow(filterName, null, identifierText, filterType,
                filterDirection, filterMode, index, controllerName, communicationMatrixName, networkNodeName,
                messageFormatType, controllerUniqueId);
        }

        internal static ViewModelRow CreateNewMessageFilterRow(int index, IMessage message)
        {
            var filterDirection = InputValidator.GetFilterDirectionStringByDirection(Direction.Rx_Tx);
            var filterName = message.Name;
            var filterItemObject = (object)message;
            var identifierText = InputValidator.GetIdentifierTextForMessage(message);
            var filterType = FilterConditionType.MessageFilter;
            var filterMode = InputValidator.GetFilterBehaviourStringByFilterConditionBehavior(FilterConditionBehavior.Block);
            // The matrix, node and controller are found by walking up from the message, so the
            // message must sit inside that hierarchy.
            var communicationMatrixName = message.GetParent<ICommunicationMatrix>().Name;
            var networkNodeName = message.GetParent<INetworkNode>().Name;
            var controllerName = message.GetParent<IController>().Name;
            var messageFormatType = InputValidator.GetFilterMessageFormatStringByMessageFormat(GetMessageFormat(message));
            var controllerUniqueId = message.GetParent<IController>().UniqueID;
            return new ViewModelRow(filterName, filterItemObject, identifierText,
                filterType, filterDirection, filterMode, index, controllerName, communicationMatrixName, networkNodeName,
                messageFormatType, controllerUniqueId);
        }

        private static MessageFormat GetMessageFormat(IMessage message)
        {
            // IBmMessage is tested first, so a type implementing both interfaces takes its format
            // from the parent frame, falling back to Undefined when that parent is not an
            // IBmFrame.
            if (message is IBmMessage bmMessage)
            {
                return bmMessage.Parent is IBmFrame frame ? frame.CanMessageFormat : MessageFormat.Undefined;
            }
            if (message is ICanMessage canMessage)
            {
                return canMessage.MessageFormat;
            }
            return MessageFormat.Undefined;
        }

        internal static ViewModelRow CreateNewNetworkNodeCondition(int index, INetworkNode networkNode)
        {
            var filterDirection = InputValidator.GetFilterDirectionStringByDirection(Direction.Rx_Tx);
            // A node N1 in matrix M1 is shown as "N1 (M1)".
            var filterName = $"{networkNode.Name} ({networkNode.GetParent<ICommunicationMatrix>().Name})";
            var filterItemObject = (object)networkNode;
            // Node filters carry no identifier, so the text is empty.
            var identifierText = string.Empty;
            var filterType = FilterConditionType.NetworkNodeFilter;
            var filterMode = InputValidator.GetFilterBehaviourStringByFilterConditionBehavior(FilterConditionBehavior.Block);
            var controllerName = networkNode.GetParent<IController>().Name;
            var communicationMatrixName = networkNode.GetParent<ICommunicationMatrix>().Name;
            var networkNodeName = networkNode.Name;
            var messageFormatType = InputValidator.GetFilterMessageFormatStringByMessageFormat(MessageFormat.Undefined);
            var controllerUniqueId = networkNode.GetParent<IController>().UniqueID;
            return new ViewModelRow(filterName, filterItemObject, identifierText,
                filterType, filterDirection, filterMode, index, controllerName, communicationMatrixName, networkNodeName,
                messageFormatType, controllerUniqueId);
        }
    }
}
