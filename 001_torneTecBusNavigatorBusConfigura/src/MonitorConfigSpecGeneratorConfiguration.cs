/*
 * Builds one merged monitoring configuration for a bus configuration from the monitoring configs
 * of its processors' hardware. The MonitoringConfig getter picks CAN or LIN hardware by protocol
 * type and collects per-hardware configs from the master and then from each slave through
 * CreateHardwareConfigList, which also sums their controller enable paths into a shared counter.
 * It then concatenates the collected arrays in that order into a new config, built afresh on every
 * read. When nothing is collected, the result carries only a bus type and null info collections.
 */
using System.Collections.Generic;
using torneTec;
using System;
using System.Collections;
using torneTec.BusNavigator;
using torneTec.BusNavigator.Internal;
using torneTec.BusNavigator.Automation;
using torneTec.BusNavigator.Automation.Internal;
using torneTec.BusNavigator.BusConfigurationDocument;


namespace torneTec.BusNavigator.BusConfigurationDocument
{
    // This class creates a monitor config spec object for a bus navigator configuration.
    public class MonitorConfigSpecGeneratorConfiguration
    {
        private IBnBusConfiguration m_BusConfiguration = null;
        /// <summary>
        /// Only GenericCAN and GenericLIN gather any hardware; every other protocol type gets the
        /// empty result from the else branch.
        /// </summary>
        private ProtocolType m_ProtocolType = ProtocolType.GenericCAN;

        public MonitorConfigSpecGeneratorConfiguration(
            IBnBusConfiguration busConfiguration,
            ProtocolType protocolType)
        {
            m_BusConfiguration = busConfiguration;
            m_ProtocolType = protocolType;
        }

        // Gets the monitor config spec object.
        public IBnMonitoringConfig MonitoringConfig
        {
            get
            {
                // create an empty monitor config spec object.
                IBnMonitoringConfig monitoringConfig = new BusConfigurationDocument.MonitoringConfig();

                // Running total of ControllerEnablePath entries, increased through the ref
                // parameter of CreateHardwareConfigList and used to size the merged
                // ControllerEnablePath array.
                int length = 0;
                List<IBnMonitoringConfig> hardwareConfigList = new List<IBnMonitoringConfig>();

                // get all hardware monitor config specs of the processors.
                if (m_ProtocolType == ProtocolType.GenericCAN)
                {
                    // master processor
                    if ((m_BusConfiguration.MasterProcessor != null) && (m_BusConfiguration.MasterProcessor.CANHardware != null))
                    {
                        // The master is collected first, so its entries lead every merged array
                        // and its HostServiceId is used when present.
                        CreateHardwareConfigList(m_BusConfiguration.MasterProcessor.CANHardware, hardwareConfigList, ref length);
                    }

                    // all slave processors
                    foreach (torneTec.BusNavigator.Automation.Internal.IBnProcessor processor in m_BusConfiguration.SlaveProcessors)
                    {
                        if (processor.CANHardware != null)
                        {
                            CreateHardwareConfigList(processor.CANHardware, hardwareConfigList, ref length);
                        }
                    }
                }
                else if (m_ProtocolType == ProtocolType.GenericLIN)
                {
                    // master processor
                    if ((m_BusConfiguration.MasterProcessor != null) && (m_BusConfiguration.MasterProcessor.LINHardware != null))
                    {
                        CreateHardwareConfigList(m_BusConfiguration.MasterProcessor.LINHardware, hardwareConfigList, ref length);
                    }

                    // all slave processors
                    foreach (torneTec.BusNavigator.Automation.Internal.IBnProcessor processor in m_BusConfiguration.SlaveProcessors)
                    {
                        if (processor.LINHardware != null)
                        {
                            CreateHardwareConfigList(processor.LINHardware, hardwareConfigList, ref length);
                        }
                    }
                }

                IBnMonitoringInfo monitorInfo;

                // merge all hardware configs into one monitorConfig.
                if (hardwareConfigList.Count > 0)
                {
                    monitoringConfig.BusType = (m_ProtocolType == ProtocolType.GenericCAN || m_ProtocolType == ProtocolType.J1939 || m_ProtocolType == ProtocolType.CANopen) ? torneTec.BusNavigator.Automation.BusType.Can : torneTec.BusNavigator.Automation.BusType.Lin;
                    monitoringConfig.MonitoringPassInfos = new BusConfigurationDocument.MonitoringInfos();
                    monitoringConfig.MonitoringBlockInfos = new BusConfigurationDocument.MonitoringInfos();
                    // Only the first collected config supplies HostServiceId; the other configs'
                    // values are not used.
                    monitoringConfig.HostServiceId = hardwareConfigList[0].HostServiceId;
                    // These four arrays get one slot per MonitoringData1 entry over all hardware
                    // configs, matching the running offset index used by the copies below.
                    int dataLength = 0;
                    foreach (IBnMonitoringConfig hardwareConfig in hardwareConfigList)
                    {
                        // Worked example: two configs with MonitoringData1 lengths 3 and 2 give
                        // dataLength 5, and the copies below then start at index 0 and 3.
                        dataLength += hardwareConfig.MonitoringData1.Length;
                    }
                    monitoringConfig.MonitoringData1 = new string[dataLength];
                    monitoringConfig.MonitoringData2 = new string[dataLength];
                    monitoringConfig.MonitoringID = new string[dataLength];
                    monitoringConfig.MonitoringService = new string[dataLength];
                    monitoringConfig.ControllerEnablePath = new string[length];

                    int index = 0;
                    int i = 0;
                    
                    foreach (IBnMonitoringConfig hardwareConfig in hardwareConfigList)
                    {
                        // Each config's MonitoringData2, MonitoringID and MonitoringService are
                        // copied at the same offset as MonitoringData1, and the offset advances by
                        // MonitoringData1's length, so the four arrays must have equal length for
                        // the rows to line up.
                        hardwareConfig.MonitoringData1.CopyTo(monitoringConfig.MonitoringData1, index);
                        hardwareConfig.MonitoringData2.CopyTo(monitoringConfig.MonitoringData2, index);
                        hardwareConfig.MonitoringID.CopyTo(monitoringConfig.MonitoringID, index);
                        hardwareConfig.MonitoringService.CopyTo(monitoringConfig.MonitoringService, index);
                        // Enable paths use their own offset i; with path counts 1 and 2, the
                        // copies start at 0 and 1 and fill the 3 slots sized from length.
                        hardwareConfig.ControllerEnablePath.CopyTo(monitoringConfig.ControllerEnablePath, i);
                        i += hardwareConfig.ControllerEnablePath.Length;
                        index += hardwareConfig.MonitoringData1.Length;
                    }


                    // add the what is monitored dummy.
                    monitorInfo = new BusConfigurationDocument.MonitoringInfo();
                    // The per-hardware pass and block infos are not merged: the result's pass list
                    // holds only this one entry with every ID set to UInt32.MaxValue, and its
                    // block list stays empty.
                    monitorInfo.UniqueID = UInt32.MaxValue;
                    monitorInfo.MaxId = UInt32.MaxValue;
                    monitorInfo.MinId = UInt32.MaxValue;
                    monitorInfo.MsgDirection = torneTec.BusNavigator.Automation.Direction.UnknownDirection;
                    ((IList)monitoringConfig.MonitoringPassInfos).Add(monitorInfo);
                   
                    
                }
                else
                {

                    // Reached when no hardware config was collected; here any protocol other than
                    // GenericLIN is reported as Can, including J1939 and CANopen.
                    monitoringConfig.BusType = m_ProtocolType == ProtocolType.GenericLIN ? torneTec.BusNavigator.Automation.BusType.Lin : torneTec.BusNavigator.Automation.BusType.Can;
                    monitoringConfig.MonitoringPassInfos = null;
                    monitoringConfig.MonitoringBlockInfos = null;
                }

                return monitoringConfig;
            }
        }

        // Adds the monitor spec of the given hardware to the monitor spec list.
        private void CreateHardwareConfigList(IBnHardware hardware, List<IBnMonitoringConfig> hardwareConfigList, ref int count)
        {
            // Monitor must implement IBnMonitoringConfigurationProvider; otherwise the as-cast
            // gives null and reading MonitoringConfig throws NullReferenceException.
            if (hardware != null)
            {
                // get the monitor spec of the given hardware.
                IBnMonitoringConfig monitoringConfig = (hardware.Monitor as IBnMonitoringConfigurationProvider).MonitoringConfig;
                // A config missing either info collection is skipped entirely and adds neither
                // data rows nor enable paths; an accepted config needs a non-null
                // ControllerEnablePath because its Length is read next.
                if ((monitoringConfig != null) && (monitoringConfig.MonitoringPassInfos != null) && (monitoringConfig.MonitoringBlockInfos != null))
                {
                    // add the monitoring info to the list.
                    hardwareConfigList.Add(monitoringConfig);
                    count += monitoringConfig.ControllerEnablePath.Length;
                }
            }
        }
    }
}
