/*
 * Exposes an ArrayList to COM as IBnGWNetworkNodes. Parent stores whatever object the caller sets,
 * and Item unboxes Index to int and casts the element at that position to IBnGWNetworkNode.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using torneTec.BusNavigator.Automation.Internal;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class GWNetworkNodes : ArrayList,IBnGWNetworkNodes
	{
		#region Members

		private object m_Parent = null;

		#endregion

		#region IGWNetworkNodes Members

		object IBnGWNetworkNodes.Parent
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

		IBnGWNetworkNode IBnGWNetworkNodes.Item(object Index)
		{
			return (IBnGWNetworkNode)this[(int)Index];
		}

		#endregion
	}
}
