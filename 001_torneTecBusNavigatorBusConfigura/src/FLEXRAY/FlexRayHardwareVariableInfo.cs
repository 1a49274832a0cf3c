using torneTec.BusNavigator.Data.Model.Base;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using System.Collections.Generic;

namespace torneTec.BusNavigator.BusConfigurationDocument.FLEXRAY
{
    /// <summary>
    /// This class provides the feature <see cref="IHardwareVariableInfo"/> for the FlexRay hardware object. The intention of this class is to provide variables for controlling and receiving monitoring data from RTHW monitoring API.
    /// </summary>
    /// <seealso cref="BnObject" />
    /// <seealso cref="IHardwareVariableInfo" />
    public class FlexRayHardwareVariableInfo : BnObject, IHardwareVariableInfo
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FlexRayHardwareVariableInfo"/> class.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public FlexRayHardwareVariableInfo(object parent) : base(parent)
        {
            // The four monitoring variables start with empty names so that they are never null;
            // the real names come from later configuration.
            MonitoringID = new Variable(string.Empty, this);
            MonitoringService = new Variable(string.Empty, this);
            MonitoringData1 = new Variable(string.Empty, this);
            MonitoringData2 = new Variable(string.Empty, this);
            // Starts as an empty list so callers can enumerate it without a null check; the
            // private setter allows replacement only from inside this class.
            PayloadVariables = new List<IVariable>();
            // The time stamp variables, unlike the others, stay null and are never set outside
            // this class.
            MonitoringTimeStamp = null;
            MonitoringTimeStampEnable = null;
        }

        /// <summary>
        /// Gets or sets the hardware's monitoring data 1 variable.
        /// </summary>
        public IVariable MonitoringData1 { get; set; }

        /// <summary>
        /// Gets or sets the hardware's monitoring data 2 variable.
        /// </summary>
        public IVariable MonitoringData2 { get; set; }

        /// <summary>
        /// Gets or sets the hardware's monitoring ID variable.
        /// </summary>
        public IVariable MonitoringID { get; set; }

        /// <summary>
        /// Gets or sets the hardware's monitoring service variable.
        /// </summary>
        public IVariable MonitoringService { get; set; }

        /// <summary>
        /// Gets the monitoring payload variables.
        /// </summary>
        public IEnumerable<IVariable> PayloadVariables { get; private set; }

        /// <summary>
        /// Gets the monitoring time stamp.
        /// </summary>
        public IVariable MonitoringTimeStamp { get;  private set; }

        /// <summary>
        /// Gets the monitoring time stamp enable.
        /// </summary>
        public IVariable MonitoringTimeStampEnable { get; private set; }
    }
}
