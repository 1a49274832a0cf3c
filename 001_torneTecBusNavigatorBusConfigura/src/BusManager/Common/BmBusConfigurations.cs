/*
 * A hash set of bus configurations, compared by reference because their equality is not
 * overridden.
 */
using System.Collections.Generic;
namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.Common;

public class BmBusConfigurations : HashSet<BmBusConfiguration>
{
}
