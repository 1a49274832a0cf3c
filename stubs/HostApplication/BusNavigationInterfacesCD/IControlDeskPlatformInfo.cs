// Stand-in for the host program's contract with the value access (002): what the host calls on it.
using ControlDesk.Common.BusNavigationInterfacesCD.Internal;
using torneTec.BusNavigator.Internal;

namespace ControlDesk.Common.BusNavigationInterfacesCD
{
    public interface IControlDeskPlatformInfo
    {
        /// <summary>
        /// Fetches the host's components from its application object; events go to AdapterEvents.
        /// </summary>
        bool InitValueAccess(object Swamp_ApplicationPtr, IControlDeskBusConfigurationAdapterEvents AdapterEvents);

        /// <summary>
        /// Loads the application into the host and assigns it to the board; BoardName returns the
        /// name the host assigned.
        /// </summary>
        bool LoadApplication(string SDFFilePath, ref string BoardName);

        /// <summary>
        /// Prepares reading and writing for the application loaded on the board.
        /// </summary>
        bool OnRTApplLoaded(string SDFFilePath, string BoardName);

        /// <summary>
        /// Stops all reading, writing and watching for the application stopped on the board.
        /// </summary>
        bool OnRTApplStopped(string BoardName);

        bool GetSamplingRate(out double SamplingRate);

        bool GetCurrentBoard(out string strCurrentBoard);

        bool AnimationIsRunning();

        bool GetRegisteredPlatforms(out object pvarPlatforms);

        bool IsApplicationRunningOnPlatform(string Platform, string ApplNameAndPath);

        /// <summary>
        /// Sets the Bus Navigator error handler that the value access reports to.
        /// </summary>
        void SetErrorHandler(IBnErrorHandler ErrorHandler);
    }
}
