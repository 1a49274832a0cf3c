/*
 * Describes one condition of a monitoring filter, a collection item in IFilterConditions, which
 * adds range, controller and frame kinds through its helpers.
 */
using System.Collections.Generic;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects.Enums;

namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// A condition of a monitoring filter: which controller, node, frame or identifier range passes or is blocked.
    /// </summary>
    public interface IFilterCondition : IBnObject
    {
        string NetworkNodeName { get; set; }

        FilterConditionBehavior Behavior { get; set; }

        IList<int> ControllerIDs { get; }

        /// <summary>
        /// FrameMaxId and FrameMinId bound the identifier range of a Range condition, and
        /// AddRangeCondition takes both bounds.
        /// </summary>
        int FrameMaxId { get; set; }

        INetworkNode NetworkNode { get; }

        /// <summary>
        /// Aliases share one value, so a condition set to Frame compares equal to Message and
        /// MessageFilter, and Range equals Signal.
        /// </summary>
        FilterConditionType FilterType { get; set; }

        int FrameId { get; set; }

        MessageFormat MessageFormat { get; set; }

        Direction Direction { get; set; }

        IMessage Message { get; }

        int FrameMinId { get; set; }

        string CommunicationClusterName { get; set; }
    }
}
