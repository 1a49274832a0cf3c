/*
 * Builds one monitoring configuration for a hardware object by merging the configurations reported
 * by its controllers' monitors. The getter walks the controllers. It collects each configuration
 * that has both pass and block info lists, and it counts controllers whose monitor reports no
 * configuration at all. Header values come from the first collected configuration, while enable
 * paths and info entries are gathered from all of them. Each read rebuilds the result from scratch
 * and resets the counter first.
 */
using System;
using torneTec.BusNavigator.Internal;
using torneTec.BusNavigator.Automation;
using torneTec.BusNavigator.Automation.Internal;
namespace torneTec.BusNavigator.BusConfigurationDocument
{
  public class MonitorConfigSpecGeneratorHardware
  {
    IBnHardware m_Hardware;
    /// <summary>
    /// Number of controllers in the current read whose monitor returned a null configuration. It is
    /// compared with the controller count to decide whether to return null.
    /// </summary>
    int m_MonitoringUnsupportedController = 0;


    public MonitorConfigSpecGeneratorHardware(IBnHardware hardware)
    {
      m_Hardware = hardware;
    }

    #region IMonitorConfigSpecGenerator Members

    public IBnMonitoringConfig MonitoringConfig
    {
      get
      {
        m_MonitoringUnsupportedController = 0;
        IBnMonitoringConfig monitoringConfig = new MonitoringConfig();
        System.Collections.Generic.List<IBnMonitoringConfig> cfgList = new System.Collections.Generic.List<IBnMonitoringConfig>();
        foreach (IBnController controller in m_Hardware.Controllers)
        {
          // A controller whose configuration exists but lacks either info list is neither
          // collected nor counted as unsupported.
          if (((controller.Monitor as IBnMonitoringConfigurationProvider).MonitoringConfig != null) )
          {
            if (((controller.Monitor as IBnMonitoringConfigurationProvider).MonitoringConfig.MonitoringBlockInfos != null) && ((controller.Monitor as IBnMonitoringConfigurationProvider).MonitoringConfig.MonitoringPassInfos != null))
            {
              cfgList.Add((controller.Monitor as IBnMonitoringConfigurationProvider).MonitoringConfig);
            }
          }
          else
          {
            m_MonitoringUnsupportedController = m_MonitoringUnsupportedController + 1;
          }
        }
        
        
        if (cfgList.Count > 0)
        {
          monitoringConfig.BusType = cfgList[0].BusType;
          monitoringConfig.HostServiceId = cfgList[0].HostServiceId;
          monitoringConfig.MonitoringPassInfos = new MonitoringInfos();
          monitoringConfig.MonitoringBlockInfos = new MonitoringInfos();
          monitoringConfig.MonitoringData1 = cfgList[0].MonitoringData1;
          monitoringConfig.MonitoringData2 = cfgList[0].MonitoringData2;
          monitoringConfig.MonitoringID = cfgList[0].MonitoringID;
          monitoringConfig.MonitoringService = cfgList[0].MonitoringService;
          // There is one enable path per collected configuration, taken from index 0 of that
          // controller's own path array; for example, two collected configurations give a
          // two-entry array.
          monitoringConfig.ControllerEnablePath = new string[cfgList.Count];
          for (int index = 0; index < cfgList.Count; index++)
          {
            monitoringConfig.ControllerEnablePath[index] = cfgList[index].ControllerEnablePath[0];
            foreach (IBnMonitoringInfo newInfo in cfgList[index].MonitoringPassInfos)
            {
              // Each entry is copied into a new MonitoringInfo, so the merged lists hold their own
              // info objects.
              IBnMonitoringInfo infoCopy = new MonitoringInfo();
              infoCopy.UniqueID = newInfo.UniqueID;
              infoCopy.MaxId = newInfo.MaxId;
              infoCopy.MinId = newInfo.MinId;
              infoCopy.MsgDirection = newInfo.MsgDirection;

              ((System.Collections.IList)monitoringConfig.MonitoringPassInfos).Add(infoCopy);

            }

            foreach (IBnMonitoringInfo newInfo in cfgList[index].MonitoringBlockInfos)
            {
              IBnMonitoringInfo infoCopy = new MonitoringInfo();
              infoCopy.UniqueID = newInfo.UniqueID;
              infoCopy.MaxId = newInfo.MaxId;
              infoCopy.MinId = newInfo.MinId;
              infoCopy.MsgDirection = newInfo.MsgDirection;

              ((System.Collections.IList)monitoringConfig.MonitoringBlockInfos).Add(infoCopy);

            }

          }
        }
        else
        {
           // With no usable configuration, the result is null when every controller was
           // unsupported, which includes zero controllers because 0 equals 0. For example, three
           // controllers with one unsupported give 1 != 3, so a configuration with null info lists
           // is returned instead.
           if (m_MonitoringUnsupportedController == m_Hardware.Controllers.Count)
           {
             return null;

           }
            monitoringConfig.MonitoringPassInfos = null;
            monitoringConfig.MonitoringBlockInfos = null;
        }
        return monitoringConfig;
      }
    }

    #endregion
  }
}
