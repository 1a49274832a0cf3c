/*
 * A non-generic ArrayList with a typed Item accessor and a Clone that returns the same list type.
 * Clone copies references only, so both lists share the same elements.
 */
using System;
using System.Collections;
using torneTec.BusNavigator.Automation;
using torneTec.BusNavigator.Internal;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
	public class FlexRayMonitoringInfos : ArrayList, IBnFlexRayMonitoringInfos
	{
		public IBnFlexRayMonitoringInfo Item(object Index)
		{
			// Index must be a boxed int. Any other boxed type throws InvalidCastException when
			// unboxed, as does an element that is not an IBnFlexRayMonitoringInfo.
			return (IBnFlexRayMonitoringInfo)this[(int) Index];
		}

		public override object Clone()
		{
			FlexRayMonitoringInfos lReturn = new FlexRayMonitoringInfos();
			
			lReturn.AddRange(this);
			
			return lReturn;
		}
	}
}
