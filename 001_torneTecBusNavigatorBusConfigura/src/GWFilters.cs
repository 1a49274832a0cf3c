/*
 * Exposes an ArrayList as a COM-visible IBnGWFilters collection, adding a settable parent
 * reference and an index lookup.
 */
using System;
using System.Collections;
using torneTec.BusNavigator.Automation.Internal;
using System.Runtime.InteropServices;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class GWFilters : ArrayList, IBnGWFilters
    {
        private object m_Parent;


        #region IBnGWFilters Members

        object IBnGWFilters.Parent
        {
            get
            {
                return m_Parent;
            }
            set
            {
                m_Parent = value;
            }
        }

        /// <summary>
        /// Index must hold a boxed int; any other boxed type fails the cast, and an out-of-range
        /// value throws from the ArrayList indexer.
        /// </summary>
        object IBnGWFilters.Item(object Index)
        {
            return this[(int)Index];
        }

        #endregion        
    }
}
