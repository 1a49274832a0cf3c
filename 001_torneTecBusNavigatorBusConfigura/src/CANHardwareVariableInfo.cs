/*
 * Sorts the monitoring variables of one CANMonitoring entry into fixed roles for the hardware's
 * monitoring support. The constructor runs InitMembers once. InitMembers wraps each variable's
 * name and trace path in a Variable parented to this object and routes it by name, and the
 * read-only properties then expose the result. Nothing is populated when the generic section is
 * missing or has no monitor data.
 */
using System;
using System.Collections.Generic;

using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class CANHardwareVariableInfo : BnObject, IHardwareVariableInfo
    {

        #region Private Members
        /// <summary>
        /// Holds the DATA_1 variable exposed as MonitoringID; serviceVariable holds DATA_2 for
        /// MonitoringService.
        /// </summary>
        private IVariable variable;
        /// <summary>
        /// Every variable whose name matches none of the four reserved names, in source order; it
        /// is null, not empty, when no monitor data exists.
        /// </summary>
        private List<IVariable> payloadVariables;
        private IVariable serviceVariable;
        private Variable timeStamp;
        private Variable timeStampEnable;
        #endregion

        #region Constructors
        public CANHardwareVariableInfo(CANMonitoring canMonitoring, object parent) : base(parent)
        {
            this.InitMembers(canMonitoring);
        }
        #endregion

        /// <summary>
        /// Implemented from the interface IVariableInfo.
        /// </summary>
        public IVariable MonitoringID
        {
            get { return this.variable; }
        }
        /// <summary>
        /// Implemented from the interface IVariableInfo.
        /// </summary>
        public IVariable MonitoringService
        {
            get { return this.serviceVariable; }
        }
        /// <summary>
        /// Implemented from the interface IVariableInfo.
        /// </summary>
        public IVariable MonitoringTimeStamp
        {
            get { return this.timeStamp; }
        }

        public IVariable MonitoringTimeStampEnable
        {
            get { return this.timeStampEnable; }
        }

        /// <summary>
        /// Implemented from the interface IVariableInfo.
        /// </summary>
        public IEnumerable<IVariable> PayloadVariables
        {
            // Returns null rather than an empty sequence when InitMembers found no monitor
            // variables, so callers must check before enumerating.
            get { return this.payloadVariables; }
        }

        /// <summary>
        /// This method reads the Monitor Data from XML and then 
        /// populates the Data structure.
        /// 
        /// Data structure reads the following values.
        /// Name on HW, Trace Name;
        /// </summary>
        /// <param name="canMonitoring">CANMonitoring</param>
        private void InitMembers(CANMonitoring canMonitoring)
        {
            // Names are matched ignoring case, so "data_1" or "TIMESTAMP" also fill their roles.
            // For example, variables DATA_1, Speed, TimeStamp and Rpm give MonitoringID DATA_1,
            // MonitoringTimeStamp TimeStamp and PayloadVariables [Speed, Rpm]. A reserved name
            // seen twice keeps only its last occurrence, while payload names may repeat.
            if (canMonitoring.CANMonnitorGeneric != null &&
                canMonitoring.CANMonnitorGeneric.MonitorVarData.Count > 0)
            {
                payloadVariables = new List<IVariable>();
                foreach (CAMMonitorVariable monitorVariable in canMonitoring.CANMonnitorGeneric.MonitorVarData)
                {
                    if (monitorVariable.MonitorVarName.Equals("DATA_1", StringComparison.InvariantCultureIgnoreCase))
                    {
                        this.variable = new Variable(monitorVariable.MonitorVarName, this);
                        this.variable.Name = monitorVariable.MonitorVarName;
                        this.variable.TrcPath = monitorVariable.TraceName;
                    }
                    else if (monitorVariable.MonitorVarName.Equals("DATA_2", StringComparison.InvariantCultureIgnoreCase))
                    {
                        this.serviceVariable = new Variable(monitorVariable.MonitorVarName, this);
                        this.serviceVariable.Name = monitorVariable.MonitorVarName;
                        this.serviceVariable.TrcPath = monitorVariable.TraceName;
                    }
                    else if (monitorVariable.MonitorVarName.Equals("TimeStamp", StringComparison.InvariantCultureIgnoreCase))
                    {
                        this.timeStamp = new Variable(monitorVariable.MonitorVarName, this);
                        this.timeStamp.Name = monitorVariable.MonitorVarName;
                        this.timeStamp.TrcPath = monitorVariable.TraceName;
                    }
                    else if (monitorVariable.MonitorVarName.Equals("TimeStamp_Enable", StringComparison.InvariantCultureIgnoreCase))
                    {
                        // TimeStamp_Enable is compared as a whole name with Equals, so it is not
                        // taken for TimeStamp even though they share a prefix.
                        this.timeStampEnable = new Variable(monitorVariable.MonitorVarName, this);
                        this.timeStampEnable.Name = monitorVariable.MonitorVarName;
                        this.timeStampEnable.TrcPath = monitorVariable.TraceName;
                    }
                    else
                    {
                        // Payload entries keep the raw MonitorVarName as both constructor name and
                        // Name, with TraceName as the trace path.
                        Variable variable = new Variable(monitorVariable.MonitorVarName, this);
                        variable.Name = monitorVariable.MonitorVarName;
                        variable.TrcPath = monitorVariable.TraceName;
                        this.payloadVariables.Add(variable);
                    }
                }
            }
        }
    }
}
