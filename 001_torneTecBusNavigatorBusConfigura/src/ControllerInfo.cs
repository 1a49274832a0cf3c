/*
 * Holds a controller's enable path, its ID and whether to enable it. All three are set once in the
 * constructor and are read-only afterwards.
 */
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
	public class ControllerInfo : IControllerInfo
	{
		public ControllerInfo(string controllerEnablePath, int controllerId, bool enableIt)
		{
			ControllerEnablePath = controllerEnablePath;
			ControllerId = controllerId;
			EnableIt = enableIt;
		}

		public string ControllerEnablePath { get; private set; }

		public int ControllerId { get; private set; }

		public bool EnableIt { get; private set; }
	}
}
