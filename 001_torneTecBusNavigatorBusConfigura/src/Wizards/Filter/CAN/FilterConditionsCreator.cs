/*
 * Turns the rows of the filter wizard's ViewModel into an IFilterConditions collection bound to
 * one monitoring filter. Each row becomes one FilterCondition according to its type: Range,
 * NetworkNode or Message; rows of any other type are skipped. For node and message rows, names,
 * IDs and controller IDs come from the model object attached to the row when the row has no error
 * and holds the matching kind of object. Otherwise they are parsed from the row's text fields
 * through InputValidator. Fields that do not apply to a condition type are set to int.MaxValue, or
 * MessageFormat -1.
 */
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.Can;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using System;

namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards.Filter.CAN
{
    internal class FilterConditionsCreator
    {
        /// <summary>
        /// Given to the collection and to every condition this class creates.
        /// </summary>
        private readonly IMonitoringFilter monitoringFilter;

        public FilterConditionsCreator(IMonitoringFilter monitoringFilter)
        {
            // A null filter is rejected at construction with an ArgumentException.
            this.monitoringFilter = monitoringFilter ?? throw new ArgumentException("monitoringFilter");
        }

        internal IFilterConditions GenerateFilterConditionsFromViewModel(ViewModel viewModel)
        {
            IFilterConditions filterConditions = new FilterConditions(this.monitoringFilter);
            // Conditions are added in row order.
            foreach (var row in viewModel.Rows)
            {
                switch (row.FilterType)
                {
                    case Data.Model.UserObjects.Enums.FilterConditionType.Range:
                        filterConditions.Add(this.CreateRangeFilterCondition(row));
                        break;
                    case Data.Model.UserObjects.Enums.FilterConditionType.NetworkNode:
                        filterConditions.Add(this.CreateNetworkNodeFilterCondition(row));
                        break;
                    case Data.Model.UserObjects.Enums.FilterConditionType.Message:
                        filterConditions.Add(this.CreateMessageFilterCondition(row));
                        break;
                }
            }

            return filterConditions;
        }

        private IFilterCondition CreateMessageFilterCondition(ViewModelRow viewModelRow)
        {
            // Min and max IDs are unused for a single message and are set to int.MaxValue. The
            // MessageFormat set here is overwritten in every branch below.
            FilterCondition filterCondition = new FilterCondition(this.monitoringFilter)
            {
                FilterType = Data.Model.UserObjects.Enums.FilterConditionType.Message,
                FrameMaxId = int.MaxValue,
                FrameMinId = int.MaxValue,
                Direction = InputValidator.GetMessageDirectionByString(viewModelRow.FilterDirection),
                Behavior = InputValidator.GetFilterModeByString(viewModelRow.FilterMode),
                MessageFormat = InputValidator.GetMessageFormatByString(viewModelRow.MessageFormat)
            };

            if (!viewModelRow.HasError && viewModelRow.FilterItemObject is IMessage)
            {
                // Bus-manager messages take their ID and format from the parent frame, which is
                // cast directly. A parent that is not an IBmFrame would throw
                // InvalidCastException.
                if (viewModelRow.FilterItemObject is IBmMessage bmMessageObject)
                {
                    filterCondition.FrameId = (int)((IBmFrame)bmMessageObject.Parent).ID;
                    // The communication matrix and controller are found by walking up the
                    // message's parents, not from the row's text.
                    filterCondition.CommunicationClusterName = bmMessageObject.GetParent<ICommunicationMatrix>().Name;
                    filterCondition.NetworkNodeName = viewModelRow.NetworkNodeName;
                    filterCondition.MessageFormat = ((IBmFrame)bmMessageObject.Parent).CanMessageFormat;
                    filterCondition.ControllerIDs.Add(bmMessageObject.GetParent<IController>().UniqueID);
                }
                else
                {
                    IMessage currentMessage = (IMessage)viewModelRow.FilterItemObject;
                    filterCondition.FrameId = currentMessage.ID;
                    filterCondition.CommunicationClusterName = currentMessage.GetParent<ICommunicationMatrix>().Name;
                    filterCondition.NetworkNodeName = viewModelRow.NetworkNodeName;
                    // Non-CAN messages, such as LIN, have no CAN format and get -1.
                    filterCondition.MessageFormat = (viewModelRow.FilterItemObject is ICanMessage canMessage) ? canMessage.MessageFormat : (MessageFormat)(-1);
                    filterCondition.ControllerIDs.Add(currentMessage.GetParent<IController>().UniqueID);
                }
            }
            else
            {
                // Used for rows with errors or without a message object. The ID is parsed from the
                // identifier text, and the controller comes from the row's stored ControllerId.
                filterCondition.FrameId = InputValidator.GetIntValue(viewModelRow.IdentifierText);
                filterCondition.CommunicationClusterName = viewModelRow.CommunicationMatrixName;
                filterCondition.NetworkNodeName = viewModelRow.NetworkNodeName;
                filterCondition.MessageFormat = InputValidator.GetMessageFormatByString(viewModelRow.MessageFormat);
                filterCondition.ControllerIDs.Add(viewModelRow.ControllerId);
            }

            return filterCondition;
        }

        private IFilterCondition CreateNetworkNodeFilterCondition(ViewModelRow viewModelRow)
        {
            // A node condition matches on cluster and node name only, so the ID fields are
            // int.MaxValue and the format is -1.
            FilterCondition filterCondition = new FilterCondition(this.monitoringFilter)
            {
                FilterType = Data.Model.UserObjects.Enums.FilterConditionType.NetworkNode,
                FrameMaxId = int.MaxValue,
                FrameMinId = int.MaxValue,
                FrameId = int.MaxValue,
                MessageFormat = (MessageFormat)(-1),
                Direction = InputValidator.GetMessageDirectionByString(viewModelRow.FilterDirection),
                Behavior = InputValidator.GetFilterModeByString(viewModelRow.FilterMode)
            };

            // A valid row holding a network node takes the node's own name, matrix and controller.
            // This ignores the row's NetworkNodeName text.
            if (!viewModelRow.HasError && viewModelRow.FilterItemObject is INetworkNode)
            {
                INetworkNode currentNetworkNode = (INetworkNode)viewModelRow.FilterItemObject;
                filterCondition.CommunicationClusterName = currentNetworkNode.GetParent<ICommunicationMatrix>().Name;
                filterCondition.NetworkNodeName = currentNetworkNode.Name;
                filterCondition.ControllerIDs.Add(currentNetworkNode.GetParent<IController>().UniqueID);
            }
            else
            {
                filterCondition.CommunicationClusterName = viewModelRow.CommunicationMatrixName;
                filterCondition.NetworkNodeName = viewModelRow.NetworkNodeName;
                filterCondition.ControllerIDs.Add(viewModelRow.ControllerId);
            }

            return filterCondition;
        }

        private IFilterCondition CreateRangeFilterCondition(ViewModelRow viewModelRow)
        {
            // Range conditions are not tied to a cluster or node, so those names are empty and the
            // single FrameId is int.MaxValue.
            FilterCondition filterCondition = new FilterCondition(this.monitoringFilter)
            {
                FilterType = Data.Model.UserObjects.Enums.FilterConditionType.Range,
                Direction = InputValidator.GetMessageDirectionByString(viewModelRow.FilterDirection),
                Behavior = InputValidator.GetFilterModeByString(viewModelRow.FilterMode),
                FrameId = int.MaxValue,
                CommunicationClusterName = string.Empty,
                NetworkNodeName = string.Empty,
                MessageFormat = InputValidator.GetMessageFormatByString(viewModelRow.MessageFormat)
            };

            if (!viewModelRow.HasError)
            {
                // Both bounds are taken from the same identifier text through InputValidator.
                filterCondition.FrameMaxId = InputValidator.GetIdentifierMaxAsInt(viewModelRow.IdentifierText);
                filterCondition.FrameMinId = InputValidator.GetIdentifierMinAsInt(viewModelRow.IdentifierText);
            }
            else
            {
                // A row with an error becomes the widest range, 0 to int.MaxValue.
                filterCondition.FrameMaxId = int.MaxValue;
                filterCondition.FrameMinId = 0;
            }

            return filterCondition;
        }
    }
}
