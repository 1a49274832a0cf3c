/*
 * Builds a monitoring configuration from a monitoring filter's passed and blocked message tables,
 * rebuilding it every time MonitoringConfig is read. PopulateConfigSpec first gathers, per
 * controller, the config its monitor provides (AddControllerConfigs), then finds the distinct
 * parent hardware (GetHardwareList) to fill per-hardware trace-path arrays, and finally copies
 * each controller's enable path and its pass and block infos, stamped with the active matrix ID
 * (FillMonitorInfos). Any exception anywhere yields an empty MonitoringConfig and records the
 * stack trace through ErrorHandler.
 */
using System;
using torneTec.BusNavigator.Internal;
using torneTec.BusNavigator.Automation.Internal;
using torneTec.BusNavigator.Automation;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class MonitorConfigSpecGeneratorFilter
    {
        private IBnMonitoringFilter m_MonitoringFilter;

        public MonitorConfigSpecGeneratorFilter(IBnMonitoringFilter monitoringFilter)
        {
            m_MonitoringFilter = monitoringFilter;
        }

        #region IMonitorConfigSpecGenerator Members

        /// <summary>
        /// Nothing is cached, so two reads return two separately built config objects.
        /// </summary>
        public IBnMonitoringConfig MonitoringConfig
        {
            get
            {
                return PopulateConfigSpec();
            }
        }

        #endregion

        private IBnMonitoringConfig PopulateConfigSpec()
        {
            IBnMonitoringConfig configSpec = new MonitoringConfig();

            try
            {
                // If FilterConditions is not an IFilterConditionsInternal the as-cast gives null,
                // the dereference throws, and the catch block returns an empty config.
                System.Collections.Generic.Dictionary<IBnController, MonitoringInfos> passedMessages =
                    (m_MonitoringFilter.FilterConditions as IFilterConditionsInternal).PassedMessages;
                System.Collections.Generic.Dictionary<IBnController, MonitoringInfos> blockedMessages =
                    (m_MonitoringFilter.FilterConditions as IFilterConditionsInternal).BlockedMessages;

                System.Collections.Generic.Dictionary<IBnController, IBnMonitoringConfig> controllerConfigSpec =
                    new System.Collections.Generic.Dictionary<IBnController, IBnMonitoringConfig>();
                // A controller found in both tables is added only once, because
                // AddControllerConfigs skips keys already present.
                AddControllerConfigs(passedMessages, controllerConfigSpec);
                AddControllerConfigs(blockedMessages, controllerConfigSpec);

                // Counts only controllers whose monitor supplied a config with both info lists
                // set; with none, pass and block infos end up null rather than empty.
                if (controllerConfigSpec.Count > 0)
                {
                    configSpec.MonitoringPassInfos = new MonitoringInfos();
                    configSpec.MonitoringBlockInfos = new MonitoringInfos();

                        System.Collections.Generic.List<IBnHardware> hardwareList =
                            GetHardwareList(controllerConfigSpec);
                        // Arrays are sized by distinct hardware, not by controllers: three
                        // controllers on two hardware units give arrays of length 2.
                        configSpec.MonitoringData1 = new string[hardwareList.Count];
                        configSpec.MonitoringData2 = new string[hardwareList.Count];
                        configSpec.MonitoringID = new string[hardwareList.Count];
                        configSpec.MonitoringService = new string[hardwareList.Count];

                        int inner = 0;
                        foreach (IBnHardware hardware in hardwareList)
                        {
                            // These two scalars are overwritten on each pass, so the last hardware
                            // in the list decides them.
                            configSpec.HostServiceId = hardware.MonitoringHostServiceId;
                            configSpec.BusType = hardware.BusType;
                            configSpec.MonitoringData1[inner] = hardware.VariableInfo.MonitoringData1.TrcPath;
                            configSpec.MonitoringData2[inner] = hardware.VariableInfo.MonitoringData2.TrcPath;
                            configSpec.MonitoringID[inner] = hardware.VariableInfo.MonitoringID.TrcPath;
                            configSpec.MonitoringService[inner] = hardware.VariableInfo.MonitoringService.TrcPath;
                            inner++;
                        }

                        inner = 0;
                        // Sized by controller count; inner advances for every key, so each slot
                        // lines up with the key order of controllerConfigSpec.
                        configSpec.ControllerEnablePath = new string[controllerConfigSpec.Count];
                        foreach (IBnController controller in controllerConfigSpec.Keys)
                        {
                            if (controllerConfigSpec[controller] != null)
                            {
                                // Takes only the first enable path of the controller's own config;
                                // an empty array there throws and empties the whole result.
                                configSpec.ControllerEnablePath[inner] =
                                    controllerConfigSpec[controller].ControllerEnablePath[0];
                                // Null info collections in either table are skipped, so that
                                // controller adds no pass or block entries.
                                if (passedMessages.ContainsKey(controller)
                                    && passedMessages[controller] != null)
                                {
                                    FillMonitorInfos(controller, configSpec.MonitoringPassInfos,
                                                     passedMessages[controller]);
                                }
                                if (blockedMessages.ContainsKey(controller)
                                    && blockedMessages[controller] != null)
                                {
                                    FillMonitorInfos(controller, configSpec.MonitoringBlockInfos,
                                                     blockedMessages[controller]);
                                }
                            }
                            inner++;
                        }
                }
                else
                {
                    configSpec.MonitoringPassInfos = null;
                    configSpec.MonitoringBlockInfos = null;
                }
            }
            catch (Exception err)
            {
                // Partial results are discarded; the caller gets a fresh config with nothing
                // filled in.
                configSpec = new MonitoringConfig();
                ErrorHandler.SetStackTraceMessage("Exception occured in MonitorConfigSpecGeneratorFilter::PopulateConfigSpec() " +
                         System.Environment.NewLine + err.ToString());
            }
            return configSpec;
        }

        /// <summary>
        /// Collects each controller's parent that is an IBnHardware, skipping other parents and
        /// duplicates, in key enumeration order, so array slot i above belongs to the i-th distinct
        /// hardware.
        /// </summary>
        private System.Collections.Generic.List<IBnHardware> GetHardwareList(System.Collections.Generic.Dictionary<IBnController, IBnMonitoringConfig> controllerConfigList)
        {
            System.Collections.Generic.List<IBnHardware> hardwareList = new System.Collections.Generic.List<IBnHardware>();

            foreach (IBnController controller in controllerConfigList.Keys)
            {
                IBnHardware tempHardware = controller.Parent as IBnHardware;
                if (tempHardware != null && !hardwareList.Contains(tempHardware))
                {
                    hardwareList.Add(tempHardware);
                }
            }
            return hardwareList;
        }

        /// <summary>
        /// Appends each populated info to the target collection after setting its UniqueID to the
        /// controller's active matrix ID, so the entries in the source table also carry that ID
        /// afterwards.
        /// </summary>
        private void FillMonitorInfos(IBnController controller, IBnMonitoringInfos iBnMonitoringInfos, IBnMonitoringInfos iBnMonitoringInfosPopulated)
        {
                // Controllers without an active communication matrix contribute no infos.
                if (controller.ActiveCommunicationMatrix != null)
                {
                    int commMatrixID = controller.ActiveCommunicationMatrix.UniqueID;

                    foreach (Internal.IBnMonitoringInfo monitorInfo in iBnMonitoringInfosPopulated)
                    {
                        // A negative UniqueID makes Convert.ToUInt32 throw OverflowException,
                        // which the outer catch turns into an empty config.
                        monitorInfo.UniqueID = Convert.ToUInt32(commMatrixID);
                        (iBnMonitoringInfos as MonitoringInfos).Add(monitorInfo);
                    }
                }
        }

        /// <summary>
        /// Adds each controller's monitor-provided config once, and only when it has both pass and
        /// block infos; a null table is ignored.
        /// </summary>
        private void AddControllerConfigs(System.Collections.Generic.Dictionary<IBnController, MonitoringInfos> controllerMsgList, System.Collections.Generic.Dictionary<IBnController, IBnMonitoringConfig> controllerConfigList)
        {
            if (controllerMsgList != null)
            {
                foreach (IBnController controller in controllerMsgList.Keys)
                {
                    // If Monitor is not an IBnMonitoringConfigurationProvider the cast yields null
                    // and the dereference throws, emptying the whole result.
                    IBnMonitoringConfig monitorConfig =
                        (controller.Monitor as IBnMonitoringConfigurationProvider).MonitoringConfig;

                    if (monitorConfig != null
                        && monitorConfig.MonitoringPassInfos != null && monitorConfig.MonitoringBlockInfos != null
                        && !controllerConfigList.ContainsKey(controller))
                    {
                        controllerConfigList.Add(controller, monitorConfig);
                    }
                }
            }
        }
    }
}
