using torneTec.BusNavigator.Internal.MonitoringViewSettings;
using System.Collections.Generic;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class ColumnSetEqualityComparer : IEqualityComparer<IColumnSet>
    {
        #region Implementation of IEqualityComparer<IColumnSet>

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="x">
        /// first ColumnSet
        /// </param>
        /// <param name="y">
        /// second ColumnSet
        /// </param>
        /// <returns>
        /// true, if they are euqal.
        /// </returns>
        public bool Equals(IColumnSet x, IColumnSet y)
        {
            return x.Guid.Equals(y.Guid);
        }

        /// <summary>
        /// GetHashCode
        /// </summary>
        /// <param name="obj">
        /// Object from which the hashcode will be determind
        /// </param>
        /// <returns>
        /// the determind hashcode
        /// </returns>
        public int GetHashCode(IColumnSet obj)
        {
            return obj.Guid.GetHashCode();
        }

        #endregion
    }
}
