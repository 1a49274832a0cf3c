/*
 * Typed collection of signal groups tied to a parent object. The expandable converter lets
 * property grids unfold it in place.
 */
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;
using torneTec.BusNavigator.Data.Model.Extensions;
using System.ComponentModel;


namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.Common;

[TypeConverter(typeof(ExpandableObjectConverter))]
public class BmSignalGroups : BnCollection<IBmSignalGroup>, IBmSignalGroups
{
	public BmSignalGroups(object parent) : base(parent)
	{
	}
	}
