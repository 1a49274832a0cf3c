using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.BusNavigator.Internal.MonitoringViewSettings;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class ColumnSet : IColumnSet, ICloneable, IEquatable<IColumnSet>
    {
        #region Implementation of IColumnSet

        /// <summary>
        /// Columns of the set
        /// </summary>
        public List<IColumn> Columns { get; set; }

        /// <summary>
        /// Name of the set
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Semantic of a ColumnSet
        /// </summary>
        public ColumnSetSemanticType Semantic { get; set; }

        /// <summary>
        /// Guid of a ColumnSet
        /// </summary>
        public string Guid { get; set; }

        #endregion

        #region Implementation of ICloneable

        /// <summary>
        /// Every column must implement ICloneable, or the cast throws. The columns list must not be
        /// null.
        /// </summary>
        public object Clone()
        {
            var result =
                new ColumnSet
                    {
                        Name = Name,
                        Semantic = Semantic,
                        Columns = new List<IColumn>(),
                        Guid = Guid
                    };

            Columns.ForEach(c => result.Columns.Add((IColumn) ((ICloneable) c).Clone()));
            return result;
        }

        #endregion

        #region Implementation of IEquatable<IColumnSet>

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="otherColumnSet">
        /// The other.
        /// </param>
        /// <returns>
        /// true, if both objects are euqal.
        /// </returns>
        public bool Equals(IColumnSet otherColumnSet)
        {
            return Name == otherColumnSet?.Name &&
                   Semantic == otherColumnSet?.Semantic &&
                   Guid == otherColumnSet?.Guid &&
                   Columns.SequenceEqual(otherColumnSet.Columns, new ColumnEqualityComparer());
            
        }

        #endregion
    }
}
