/*
 * Groups the variables of a hardware used for monitoring: time stamp, time stamp enable, service
 * and ID, plus a sequence of payload variables; all are get-only here.
 */
using System.Collections.Generic;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces
{
    /// <summary>
    /// The variables of a hardware.
    /// </summary>
    public interface IHardwareVariableInfo : IBnObject
    {
        IVariable MonitoringTimeStamp { get; }

        IVariable MonitoringTimeStampEnable { get; }

        IVariable MonitoringService { get; }

        IEnumerable<IVariable> PayloadVariables { get; }

        IVariable MonitoringID { get; }
    }
}
