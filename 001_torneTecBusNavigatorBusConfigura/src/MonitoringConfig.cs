/*
 * Carries the monitoring parameters for one task: the task id, the controllers involved,
 * descriptor strings for id, service, payloads and time stamp, and the path that enables time
 * stamps. Everything is set once in the constructor and then only read. The lists are kept as the
 * caller's own instances, so later changes to them show here.
 */
using System.Collections.Generic;
using torneTec.BusNavigator.Business.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public partial class MonitoringConfig : IPlatformMonitoringConfig
    {
        /// <summary>
        /// No argument is checked, so null lists or strings are stored as given.
        /// </summary>
        public MonitoringConfig(int taskId, List<IControllerInfo> controllerInfos, string idDescriptor, string serviceDescriptor, List<string> payloadDescriptors, string timeStampDescriptor, string timeStampEnablePath)
        {
            TaskId = taskId;
            ControllerInfos = controllerInfos;
            IdDescriptor = idDescriptor;
            ServiceDescriptor = serviceDescriptor;
            PayloadDescriptors = payloadDescriptors;
            TimeStampEnablePath = timeStampEnablePath;
            TimeStampDescriptor = timeStampDescriptor;
        }

        public List<IControllerInfo> ControllerInfos
        {
            get; private set;
        }

        public string IdDescriptor
        {
            get; private set;
        }

        public List<string> PayloadDescriptors
        {
            get; private set;
        }

        public string ServiceDescriptor
        {
            get; private set;
        }

        public string TimeStampDescriptor
        {
            get; private set;
        }

        public string TimeStampEnablePath
        {
            get; private set;
        }
        public int TaskId
        {
            get; private set;
        }
    }
}
