using System;
using torneTec.BusNavigator.Internal.MonitoringViewSettings;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// The parameterless constructor leaves Parent null. Parent cannot be changed after
    /// construction.
    /// </summary>
    public class Column : IColumn, ICloneable
    {
        public Column()
        {
            // default constructor for serialization
        }

        public Column(object parent)
        {
            Parent = parent;
        }

        #region Implementation of IColumn

        /// <summary>
        /// Parent
        /// </summary>
        public object Parent { get; private set; }

        /// <summary>
        /// ID to identifiy the column
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Width if columns
        /// </summary>
        public int Width { get; set; }

        /// <summary>
        /// SortOrderType of the column
        /// </summary>
        public SortOrderType SortOrder { get; set; }

        /// <summary>
        /// Determines if the column is configured
        /// </summary>
        public bool IsConfigured { get; set; }

        #endregion

        #region Implementation of ICloneable

        /// <summary>
        /// The copy shares the same Parent object. All other values are copied.
        /// </summary>
        public object Clone()
        {
            var result = new Column(Parent)
                {
                    ID = ID,
                    Width = Width,
                    SortOrder = SortOrder,
                    IsConfigured = IsConfigured
                };
            return result;
        }

        #endregion
    }
}
