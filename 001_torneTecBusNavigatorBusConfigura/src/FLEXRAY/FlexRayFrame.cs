/*
 * Holds a FlexRay frame's timing, identifier and role flags on top of the shared Frame base.
 */
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.FlexRay;
using System.Linq;

namespace torneTec.BusNavigator.BusConfigurationDocument.FLEXRAY
{
    /// <summary>
    /// Provides to methods to retrieve information from flexray frame.
    /// </summary>
    public class FlexRayFrame : Frame, IFlexRayFrame
    {
        /// <summary>
        /// All four role flags start false; Timing and ID stay null until a caller assigns them.
        /// </summary>
        public FlexRayFrame(string name, object parent) : base(name, parent)
        {
            IsSub = false;
            IsStartUpSync = false;
            IsSync = false;
            IsMonitor = false;
        }
   
        public IFlexRayFrameTiming Timing { get; set; }
        public string ID { get; set; }
        public bool IsSub { get; set; }
        public bool IsStartUpSync { get; set; }
        public bool IsSync { get; set; }
        public bool IsMonitor { get; set; }
    }
}
