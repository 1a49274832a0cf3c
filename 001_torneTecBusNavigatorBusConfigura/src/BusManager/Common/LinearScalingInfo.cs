/*
 * Mutable factor and offset of a linear scaling, the type used for monitoring and instrumentation
 * scaling of signals.
 */
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;


namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.Common;


public class LinearScalingInfo : ILinearScalingInfo
{
	public double Factor { get; set; }

	public double Offset { get; set; }

	public LinearScalingInfo(double factor, double offset)
	{
		Factor = factor;
		Offset = offset;
	}
}
