// Stand-in for a real-time application as the host program knows it: its SDF path, sampling period,
// variables with their values, and the boards of a multi-processor application.
using System.Collections.Generic;

namespace torneTec.Swamp
{
    public class RealTimeApplication
    {
        internal RealTimeApplication(string SDFFilePath, double SamplingPeriod)
        {
            this.SDFFilePath = SDFFilePath;
            this.SamplingPeriod = SamplingPeriod;
        }

        public string SDFFilePath { get; }

        public double SamplingPeriod { get; }

        /// <summary>
        /// The variables by their path without quotes, e.g. "Model Root/Gain/Value", with their values.
        /// The TRC tree is built from these paths when the application is loaded.
        /// </summary>
        public Dictionary<string, object> Variables { get; } = new Dictionary<string, object>();

        /// <summary>
        /// The processor nodes of a multi-processor application with their board types.
        /// </summary>
        public Dictionary<string, string> Boards { get; } = new Dictionary<string, string>();
    }
}
