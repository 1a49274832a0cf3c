// Stand-in for the host program's platform helper interface (COM).
namespace torneTec.DSParAccessLib
{
    public interface IDSPlatformHelper
    {
        /// <summary>
        /// The registered platforms as a string array.
        /// </summary>
        void GetRegisteredPlatforms(ref object Platforms);

        /// <summary>
        /// Acquire is 1 if the application runs on the platform, else 0.
        /// </summary>
        void IsAppRunningOnPlatform(string Platform, string ApplNameAndPath, ref int Acquire);

        /// <summary>
        /// The processor nodes of the multi-processor application and their board types, as parallel
        /// string arrays (null for an unknown application).
        /// </summary>
        void GetMPBoards(string SDFFilePath, ref object NodeNames, ref object BoardTypes);
    }
}
