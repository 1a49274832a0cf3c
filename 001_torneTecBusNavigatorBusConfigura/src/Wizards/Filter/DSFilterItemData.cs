using System.Collections.Generic;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.UserObjects;
using torneTec.BusNavigator.Data.Model.UserObjects.Enums;

namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards.Filter
{
    /// <summary>
    /// FilterConfigWizard item data.
    /// </summary>

    public class DSFilterItemData
    {
        /// <summary>
        /// Gets or sets the filter range from.
        /// </summary>
        /// <value>
        /// The filter range from.
        /// </value>
        public uint IdentifierRangeFrom { get; set; }

        /// <summary>
        /// Gets or sets the filter range to.
        /// </summary>
        /// <value>
        /// The filter range to.
        /// </value>
        public uint IdentifierRangeTo { get; set; }

        /// <summary>
        /// Gets or sets the filter direction.
        /// </summary>
        /// <value>
        /// The filter direction.
        /// </value>
        public Direction FilterDirection { get; set; }

        /// <summary>
        /// Gets or sets the filter mode.
        /// </summary>
        /// <value>
        /// The filter mode.
        /// </value>
        public FilterConditionBehavior FilterMode { get; set; }

        /// <summary>
        /// Gets or sets the filter item object.
        /// </summary>
        /// <value>
        /// The filter item object.
        /// </value>
        public object FilterItemObject { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the the filter type.
        /// </summary>
        /// <value>
        /// The filter type.
        /// </value>
        public FilterConditionType FilterType { get; set; } = FilterConditionType.FilterRangesOnly;

        /// <summary>
        /// Gets or sets the filter priority.
        /// </summary>
        /// <value>
        /// The filter priority. 
        /// </value>
        public ushort FilterPriority { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is filter item dirty.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is filter item dirty; otherwise, <c>false</c>.
        /// </value>
        public bool IsFilterItemDirty { get; set; }

        /// <summary>
        /// Gets or sets the Controller name
        /// </summary>
        public string ControllerName { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the network node name
        /// </summary>
        public string NetworkNodeName { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the Controller ids
        /// </summary>
        public IList<int> ControllerIds { get; set; } = new List<int>();
    }
}
