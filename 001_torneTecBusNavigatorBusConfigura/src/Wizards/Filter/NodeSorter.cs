using System.Collections;
using System.Windows.Forms;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards.Filter
{
    /// <summary>
    /// Sorter class used for sorting TreeNodes in the NodeSelectorControl according their type.
    /// </summary>
    public class NodeSorter : IComparer
    {
        /// <summary>
        /// Compares two objects and returns a value indicating whether one is less than, equal to, or greater than the other.
        /// </summary>
        /// <param name="x">First <see cref="TreeNode"/></param>
        /// <param name="y">Second <see cref="TreeNode"/></param>
        /// <returns>A signed integer that indicates the relative values of <paramref name="x"/> and <paramref name="y"/>, as shown in the following table.
        /// Value | Meaning
        /// Less than zero | <paramref name="x"/> is less than <paramref name="y"/>.
        /// Zero | <paramref name="x"/> equals <paramref name="y"/>.
        /// Greater than zero | <paramref name="x"/> is greater than <paramref name="y"/>.
        /// </returns>
        public int Compare(object x, object y)
        {
            // Both arguments are cast to TreeNode without checks, so the comparer only works when
            // the tree holds nothing but TreeNode entries.
            TreeNode tx = (TreeNode)x;
            TreeNode ty = (TreeNode)y;
            int val1 = GetValByBnObject(tx.Tag);
            int val2 = GetValByBnObject(ty.Tag);
            // Two configurations always compare equal, so their labels do not decide their order.
            if (val1 == 0 && val2 == 0)
                return 0;
            else if (val1 == val2)
                return tx.Text.CompareTo(ty.Text);
            else
                return val1 - val2;
        }

        /// <summary>
        /// Determines the code which can be used for comparing objects of specified type.
        /// </summary>
        /// <param name="tag">Tag of a specified <see cref="TreeNode"/> (i.e. Object type that should be compared).</param>
        /// <returns><see cref="int"/> value of the appropriate object type (0 for BusConfiguration, 1 for Monitor, ...).</returns>
        private int GetValByBnObject(object tag)
        {
            // The order of these tests decides the rank of an object that implements more than one
            // interface, because the first match wins.
            if (tag is IBusConfiguration)
                return 0;
            else if (tag is IMonitor)
                return 1;
            else if (tag is ILogging)
                return 2;
            else if (tag is IReplay)
                return 3;
            else if (tag is IMonitoringFilter)
                return 4;
            else if (tag is IMessage)
                return 5;
            else if (tag is INetworkNode)
                return 6;
            else if (tag is ICommunicationMatrix)
                return 7;
            else if (tag is IGateway)
                return 10;
            else
                return 5;
        }
    }
}
