using torneTec.BusNavigator.Internal.MonitoringViewSettings;
using System.Collections.Generic;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Parent is not compared, so columns under different parents can be equal.
    /// </summary>
    public class ColumnEqualityComparer : IEqualityComparer<IColumn>
    {
        #region IEqualityComparer<IColumn> Members

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="x">
        /// first IColumn
        /// </param>
        /// <param name="y">
        /// second IColumn
        /// </param>
        /// <returns>
        /// true if both IColumns are euqal
        /// </returns>
        public bool Equals(IColumn x, IColumn y)
        {
            if (x.IsConfigured.Equals(y.IsConfigured) &&
                x.ID.Equals(y.ID) &&
                x.SortOrder.Equals(y.SortOrder) &&
                x.Width.Equals(y.Width))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// GetHashCode
        /// </summary>
        /// <param name="obj">
        /// The obj.
        /// </param>
        /// <returns>
        /// calculated hashcode
        /// </returns>
        public int GetHashCode(IColumn obj)
        {
            return obj.IsConfigured.GetHashCode() +
                   obj.ID.GetHashCode() +
                   obj.SortOrder.GetHashCode() +
                   obj.Width.GetHashCode();
        }

        #endregion
    }
}
