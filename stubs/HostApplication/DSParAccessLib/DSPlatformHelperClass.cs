// Stand-in for the host program's platform helper (COM): answers from the host program that runs.
using System;
using System.Linq;
using torneTec.Swamp;

namespace torneTec.DSParAccessLib
{
    public class DSPlatformHelperClass : IDSPlatformHelper
    {
        private ApplicationClass m_Host;

        /// <summary>
        /// Connects to the host program that runs.
        /// </summary>
        public void Init()
        {
            m_Host = ApplicationClass.Current;
            if (m_Host == null)
                throw new InvalidOperationException("No host program runs.");
        }

        public void GetRegisteredPlatforms(ref object Platforms)
        {
            Platforms = m_Host.Platforms;
        }

        public void IsAppRunningOnPlatform(string Platform, string ApplNameAndPath, ref int Acquire)
        {
            Acquire = m_Host.IsRunning(Platform, ApplNameAndPath) ? 1 : 0;
        }

        public void GetMPBoards(string SDFFilePath, ref object NodeNames, ref object BoardTypes)
        {
            RealTimeApplication application = m_Host.FindApplication(SDFFilePath);
            NodeNames = application == null ? null : application.Boards.Keys.ToArray();
            BoardTypes = application == null ? null : application.Boards.Values.ToArray();
        }
    }
}
