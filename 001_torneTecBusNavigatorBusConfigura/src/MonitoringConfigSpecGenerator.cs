/*
 * Builds monitoring configurations for a bus configuration, hardware, controller or monitoring
 * filter, and fills their pass and block lists from filter conditions. The object overload
 * dispatches on its argument's runtime type to a typed builder. A hardware build puts the trace
 * paths of the monitoring variables into one-element arrays, plus one enable path per controller.
 * A bus-configuration build runs the hardware build for each matching hardware and concatenates
 * the arrays. Filter builds pick a builder from the filter's parent and then rebuild the pass and
 * block lists from the filter's conditions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.BusNavigator.Automation.Internal;
using torneTec.BusNavigator.Internal;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
   /// <summary>
   /// Configuration details for monitoring purpose.
   /// </summary>
   public class MonitoringConfigSpecGenerator
   {
      /// <summary>
      /// Adds the hardware's config to the list and raises count by its number of controller enable
      /// paths, which the bus-level merge uses to size its ControllerEnablePath array; a null
      /// hardware adds nothing.
      /// </summary>
      private void CreateHardwareConfigList(IBnHardware hardware, List<IBnMonitoringConfig> hardwareConfigList, ref int count)
      {
         if (hardware != null)
         {
            MonitoringConfigSpecGenerator msg = new MonitoringConfigSpecGenerator();
            IBnMonitoringConfig monitoringConfig = msg.CreateMonitoringConfig(hardware);
            hardwareConfigList.Add(monitoringConfig);
            count += monitoringConfig.ControllerEnablePath.Length;
         }
      }

      /// <summary>
      /// Gets the monitoring configuration defined in parent
      /// </summary> 
      /// <param name="parent">can be bus configuartion or hardware or controller or monitoring filter</param>
      /// <param name="protocolType">specifies whether the CAN/FlexRay protocol</param>
      /// <returns>Monitoring configuration</returns>
      /// \addtogroup pyenhmng
      /// \{
      public IBnMonitoringConfig CreateMonitoringConfig(object parent, Automation.ProtocolType protocolType)
      {

         // Stays null, and is returned as null, when parent matches none of the four types.
         IBnMonitoringConfig msg = null;
         bool searching = true;

         // searching is cleared at the start of the first pass, so the body runs once; the type
         // checks run in this order and the first match wins, which matters for an object
         // implementing more than one of the interfaces.
         while (searching)
         {
            searching = false;

            if (parent is IBnBusConfiguration)
            {
               msg = CreateMonitoringConfig(parent as IBnBusConfiguration, protocolType);
               break;
            }

            if (parent is IBnHardware)
            {
               msg = CreateMonitoringConfig(parent as IBnHardware);
               break;
            }

            if (parent is IBnController)
            {
               msg = CreateMonitoringConfig(parent as IBnController);
               break;
            }

            if (parent is IBnMonitoringFilter)
            {
               msg = CreateMonitoringConfig(parent as IBnMonitoringFilter);
               break;
            }
         }
         return msg;
      }
      /// \}
      public IBnMonitoringConfig CreateMonitoringConfig(IBnBusConfiguration busConfiguration, Automation.ProtocolType protocolType) 
      {
          // Creates one config per hardware object of the bus type derived from protocolType, then
          // merges them into this one.
          IBnMonitoringConfig msg = new MonitoringConfig();

         List<IBnMonitoringConfig> hardwareConfigList = new List<IBnMonitoringConfig>();

         List<IBnHardware> targets = new List<IBnHardware>();

         ConfigurationHelper.GetHardwareObjects(busConfiguration, ConfigurationHelper.ProtocolType2BusType(protocolType), ref targets);
         int count = 0;

         foreach (IBnHardware hardware in targets)
         {
            CreateHardwareConfigList(hardware, hardwareConfigList, ref count);
         }

         // With no matching hardware, the arrays, BusType and HostServiceId keep the values
         // MonitoringConfig gives them, and only SystemType is set.
         if (hardwareConfigList.Count > 0)
         {
            // BusType and HostServiceId are taken from the first hardware config only.
            msg.BusType = hardwareConfigList[0].BusType;
            msg.HostServiceId = hardwareConfigList[0].HostServiceId;
            // The four monitoring arrays get one slot per hardware config, while
            // ControllerEnablePath is sized by the summed controller count.
            msg.MonitoringData1 = new string[hardwareConfigList.Count];
            msg.MonitoringData2 = new string[hardwareConfigList.Count];
            msg.MonitoringID = new string[hardwareConfigList.Count];
            msg.MonitoringService = new string[hardwareConfigList.Count];
            msg.ControllerEnablePath = new string[count];

            int controllerStartIndex = 0;
            int currentIndex = 0;

            // Example: hardware configs with 2 and 3 enable paths give a 5-slot
            // ControllerEnablePath; the first copies into slots 0–1, controllerStartIndex becomes
            // 2, and the second copies into 2–4. The other four arrays advance currentIndex by the
            // MonitoringData1 length, which is 1 per hardware when set.
            foreach (IBnMonitoringConfig monitoringConfig in hardwareConfigList)
            {

               monitoringConfig.MonitoringData1.CopyTo(msg.MonitoringData1, currentIndex);
               monitoringConfig.MonitoringData2.CopyTo(msg.MonitoringData2, currentIndex);
               monitoringConfig.MonitoringID.CopyTo(msg.MonitoringID, currentIndex);
               monitoringConfig.MonitoringService.CopyTo(msg.MonitoringService, currentIndex);
               monitoringConfig.ControllerEnablePath.CopyTo(msg.ControllerEnablePath, controllerStartIndex);
               controllerStartIndex += monitoringConfig.ControllerEnablePath.Length;
               currentIndex += monitoringConfig.MonitoringData1.Length;
            }
         }
         // SystemType is set in every case and is taken from the bus configuration itself.
         msg.SystemType = busConfiguration.SystemType;
         return msg;
      }

      /// <summary>
      /// Get monitoring configuration on Hardware.
      /// </summary>
      /// <param name="hardware">IBnHardware</param>
      /// <returns>Monitoring configuration</returns>
      /// \addtogroup pyenhmng
      /// \{
      public IBnMonitoringConfig CreateMonitoringConfig(IBnHardware hardware) 
      {
          // Pass and block lists start empty; each monitoring array is set to its variable's
          // single trace path only when that variable exists, and otherwise keeps the
          // MonitoringConfig default.
          IBnMonitoringConfig msg = new MonitoringConfig();
            msg.BusType = hardware.BusType;
            msg.HostServiceId = hardware.MonitoringHostServiceId;
            msg.MonitoringPassInfos = new MonitoringInfos();
            msg.MonitoringBlockInfos = new MonitoringInfos();

            if (hardware.VariableInfo.MonitoringData1 != null)
               msg.MonitoringData1 = new string[] { hardware.VariableInfo.MonitoringData1.TrcPath };

            if (hardware.VariableInfo.MonitoringData2 != null)
               msg.MonitoringData2 = new string[] { hardware.VariableInfo.MonitoringData2.TrcPath };

            if (hardware.VariableInfo.MonitoringID != null)
               msg.MonitoringID = new string[] { hardware.VariableInfo.MonitoringID.TrcPath };

            if (hardware.VariableInfo.MonitoringService != null)
               msg.MonitoringService = new string[] { hardware.VariableInfo.MonitoringService.TrcPath };

            // Controllers without a MonitoringEnable variable are skipped, so the array can be
            // shorter than the controller count; its order follows hardware.Controllers.
            List<string> controllerEnablePath = new List<string>();

            foreach (IBnController controller in hardware.Controllers)
            {
               if (controller.VariableInfo.MonitoringEnable != null)
                  controllerEnablePath.Add(controller.VariableInfo.MonitoringEnable.TrcPath);
            }

            msg.ControllerEnablePath = new string[controllerEnablePath.Count];

            for (int index = 0; index < controllerEnablePath.Count; ++index)
            {
               msg.ControllerEnablePath[index] = controllerEnablePath[index];
            }
         // SystemType comes from the nearest IBnBusConfiguration ancestor of the hardware.
         msg.SystemType = ConfigurationHelper.GetFirstParent<IBnBusConfiguration>(hardware).SystemType;
         return msg;
      }
      /// \}

      /// <summary>
      ///  Get monitoring configuration on Controller.
      /// </summary> 
      ///  <param name="controller">IBnController</param>
      ///  <returns>Monitoring configuration</returns>
      /// \addtogroup pyenhmng
      /// \{
      public IBnMonitoringConfig CreateMonitoringConfig(IBnController controller)
      {
         // If the controller's parent is not hardware, or either VariableInfo is null, only
         // SystemType is set on the returned config.
         IBnHardware hardware = ((IBnObject)controller).Parent as IBnHardware;
         IBnMonitoringConfig msg = new MonitoringConfig();
         if (hardware != null)
         {
            if (hardware.VariableInfo != null && controller.VariableInfo != null)
            {
               msg.BusType = hardware.BusType;
               msg.HostServiceId = hardware.MonitoringHostServiceId;
               MonitoringInfos monitoringInfos = new MonitoringInfos();
               // The single pass row takes int.MaxValue for its first two arguments, the
               // controller's UniqueID as uint, Rx direction, and a message format with all bits
               // set by ~0; the block list stays empty.
               MonitoringInfo monitoringPassInfo = new MonitoringInfo(int.MaxValue, int.MaxValue, (uint)controller.UniqueID, Data.Model.Bus.Enums.Direction.Rx, (Data.Model.Bus.Enums.MessageFormat)~0);
               monitoringInfos.Add(monitoringPassInfo);
               msg.MonitoringPassInfos = monitoringInfos;
               msg.MonitoringBlockInfos = new MonitoringInfos();

               if (hardware.VariableInfo.MonitoringData1 != null)
                  msg.MonitoringData1 = new string[] { hardware.VariableInfo.MonitoringData1.TrcPath };

               if (hardware.VariableInfo.MonitoringData2 != null)
                  msg.MonitoringData2 = new string[] { hardware.VariableInfo.MonitoringData2.TrcPath };

               if (hardware.VariableInfo.MonitoringID != null)
                  msg.MonitoringID = new string[] { hardware.VariableInfo.MonitoringID.TrcPath };

               if (hardware.VariableInfo.MonitoringService != null)
                  msg.MonitoringService = new string[] { hardware.VariableInfo.MonitoringService.TrcPath };

               // Only this controller's enable path is written, not those of the other controllers
               // on the same hardware.
               if (controller.VariableInfo.MonitoringEnable != null)
                  msg.ControllerEnablePath = new string[] { controller.VariableInfo.MonitoringEnable.TrcPath };
            }
         }
        msg.SystemType = ConfigurationHelper.GetFirstParent<IBnBusConfiguration>(controller).SystemType;
        return msg;
      }
      /// \}
      public IBnMonitoringConfig CreateMonitoringConfig(IBnMonitoringFilter monitoringFilter)
      {
         // Builds the base config from the filter's parent and then replaces its pass and block
         // lists from the filter's conditions; a parent of another type leaves msg null, the
         // update returns at once, and null is returned.
         IBnMonitoringConfig msg = null;
         if (((IBnObject)monitoringFilter).Parent is IBnBusConfiguration)
         {
            IBnBusConfiguration busConfiguration = ((IBnObject)monitoringFilter).Parent as IBnBusConfiguration;
            // For a bus-configuration parent, the protocol type comes from the filter through
            // IMonitoringFilterInternal.
            msg = new MonitoringConfigSpecGenerator().CreateMonitoringConfig(busConfiguration, ((IMonitoringFilterInternal)monitoringFilter).ProtocolType);
         }
         else if (((IBnObject)monitoringFilter).Parent is IBnHardware)
         {
            IBnHardware hardware = ((IBnObject)monitoringFilter).Parent as IBnHardware;
            msg = new MonitoringConfigSpecGenerator().CreateMonitoringConfig(hardware);
         }
         else if (((IBnObject)monitoringFilter).Parent is IBnController)
         {
            IBnController controller = ((IBnObject)monitoringFilter).Parent as IBnController;
            msg = new MonitoringConfigSpecGenerator().CreateMonitoringConfig(controller);
         }
         UpdateMonitoringPassAndBlockInfos(monitoringFilter, msg);
         return msg;
      }
      /// \}

      /// <summary>
      /// Updates the monitoring pass and block informations.
      /// </summary>
      /// <param name="busConfiguration">A configuration object.</param>
      /// <param name="monitoringConfig">IBnMonitoringConfig</param> 
      /// \addtogroup pyenhmng
      /// \{
      public void UpdateMonitoringPassAndBlockInfos(IBnBusConfiguration busConfiguration, IBnMonitoringConfig monitoringConfig)
      {
      }
      /// \}

      /// <summary>
      /// Creates the monitoring pass and block informations for the Hardware.
      /// </summary>
      /// <param name="hardware">IBnHardware</param>
      /// <param name="monitoringConfig">IBnMonitoringConfig</param> 
      /// \addtogroup pyenhmng
      /// \{
      public void UpdateMonitoringPassAndBlockInfos(IBnHardware hardware, IBnMonitoringConfig monitoringConfig)
      {
      }
      /// \}

      /// <summary>
      /// Creates the monitoring pass and block informations for the controller.
      /// </summary>
      /// <param name="controller">IBnController</param>
      /// <param name="monitoringConfig">IBnMonitoringConfig</param> 
      /// \addtogroup pyenhmng
      /// \{
      public void UpdateMonitoringPassAndBlockInfos(IBnController controller, IBnMonitoringConfig monitoringConfig)
      {
      }
      /// \}

      /// <summary>
      /// Creates the monitoring pass and block informations.
      /// </summary>
      /// <param name="monitoringFilter">IBnMonitoringFilter</param>
      /// <param name="monitoringConfig">IBnMonitoringConfig</param> 
      /// \addtogroup pyenhmng
      /// \{
      public void UpdateMonitoringPassAndBlockInfos(IBnMonitoringFilter monitoringFilter, IBnMonitoringConfig monitoringConfig)
      {
      
         // Both lists are cleared before the rebuild, so entries the builder placed, such as the
         // controller's default pass row, are replaced; the casts require the lists to be
         // ArrayList instances.
         if (monitoringConfig == null)
            return;
         ((ArrayList)(monitoringConfig.MonitoringBlockInfos)).Clear();
         ((ArrayList)(monitoringConfig.MonitoringPassInfos)).Clear();

         // All three parent types run the same condition build, and only the controller branch
         // adds a fallback afterwards; any other parent leaves both lists empty.
         if (((IBnObject)monitoringFilter).Parent is IBnBusConfiguration)
         {
            ((monitoringFilter).FilterConditions as IFilterConditionsInternal).CreateMonitoringInfos(monitoringConfig);
         }
         else if (((IBnObject)monitoringFilter).Parent is IBnHardware)
         {
            ((monitoringFilter).FilterConditions as IFilterConditionsInternal).CreateMonitoringInfos(monitoringConfig);
         }
         else if (((IBnObject)monitoringFilter).Parent is IBnController)
         {
            ((monitoringFilter).FilterConditions as IFilterConditionsInternal).CreateMonitoringInfos(monitoringConfig);
            // When the conditions produced no pass entry for a controller parent, the same default
            // pass row used by the controller builder is added back, keyed to the controller's
            // UniqueID.
            if (monitoringConfig.MonitoringPassInfos.Count == 0)
            {
               MonitoringInfo row = new MonitoringInfo(int.MaxValue, int.MaxValue, Convert.ToUInt32(((IBnController)(((IBnObject)monitoringFilter).Parent)).UniqueID), Data.Model.Bus.Enums.Direction.Rx, (Data.Model.Bus.Enums.MessageFormat)~0);
               ((ArrayList)(monitoringConfig.MonitoringPassInfos)).Add(row);
            }
         }
   
      }
      /// \}

      public void UpdateFlexRayMonitoringPassAndBlockInfos(IBnController controller, IBnFlexRayMonitoringConfig monitoringConfig)
      {
      }

      public void UpdateFlexRayMonitoringPassAndBlockInfos(IBnBusConfiguration busConfiguration, IBnFlexRayMonitoringConfig monitoringConfig)
      {
      }

      public void UpdateFlexRayMonitoringPassAndBlockInfos(IBnHardware hardware, IBnFlexRayMonitoringConfig monitoringConfig)
      {
      }

      public void UpdateFlexRayMonitoringPassAndBlockInfos(IBnMonitoringFilter monitoringFilter, IBnFlexRayMonitoringConfig monitoringConfig)
      {

         // Follows the same sequence as the non-FlexRay update, but the entries are built from
         // FlexRayFilterConditions by its CreateMonitoringInfos.
         if (monitoringConfig == null)
            return;

         ((ArrayList)(monitoringConfig.MonitoringBlockInfos)).Clear();
         ((ArrayList)(monitoringConfig.MonitoringPassInfos)).Clear();

         // Each branch casts directly to IFlexRayFilterConditionsInternal, which throws if the
         // filter's FlexRay conditions do not implement it.
         if (((IBnObject)monitoringFilter).Parent is IBnBusConfiguration)
         {
            ((IFlexRayFilterConditionsInternal)((monitoringFilter).FlexRayFilterConditions)).CreateMonitoringInfos(monitoringConfig);
         }
         else if (((IBnObject)monitoringFilter).Parent is IBnHardware)
         {
            ((IFlexRayFilterConditionsInternal)((monitoringFilter).FlexRayFilterConditions)).CreateMonitoringInfos(monitoringConfig);
         }
         else if (((IBnObject)monitoringFilter).Parent is IBnController)
         {
            ((IFlexRayFilterConditionsInternal)((monitoringFilter).FlexRayFilterConditions)).CreateMonitoringInfos(monitoringConfig);
            if (monitoringConfig.MonitoringPassInfos.Count == 0)
            {
               // The fallback row sets slot bounds, base cycle and repetition to int.MaxValue and
               // the channel to Both, while NullFrame keeps its default.
               FlexRayMonitoringInfo row = new FlexRayMonitoringInfo();
               row.SlotIdMin = int.MaxValue;
               row.SlotIdMax = int.MaxValue;
               row.BaseCycle = int.MaxValue;
               row.CycleRepetition = int.MaxValue;
               row.Channel = FlexRayChannelType.Both;
               ((ArrayList)(monitoringConfig.MonitoringPassInfos)).Add(row);
            }
         }
      }

      /// <summary>
      /// Each FlexRay builder returns a config with HostServiceId 0 and empty pass and block lists,
      /// leaving BusType at its default; only the source of SystemType differs.
      /// </summary>
      public IBnFlexRayMonitoringConfig CreateFlexRayMonitoringConfig(IBnController controller)
      {
         return new FlexRayMonitoringConfig()
            {
               HostServiceId = 0,
               MonitoringBlockInfos = new FlexRayMonitoringInfos(),
               MonitoringPassInfos = new FlexRayMonitoringInfos(),
               SystemType = ConfigurationHelper.GetFirstParent<IBnBusConfiguration>(controller).SystemType
            };
      }

      public IBnFlexRayMonitoringConfig CreateFlexRayMonitoringConfig(IBnHardware hardware)
      {
         return new FlexRayMonitoringConfig()
            {
               HostServiceId = 0,
               MonitoringBlockInfos = new FlexRayMonitoringInfos(),
               MonitoringPassInfos = new FlexRayMonitoringInfos(),
               SystemType = ConfigurationHelper.GetFirstParent<IBnBusConfiguration>(hardware).SystemType
            };
      }

      /// <summary>
      /// SystemType is read from the given bus configuration directly rather than from an ancestor.
      /// </summary>
      public IBnFlexRayMonitoringConfig CreateFlexRayMonitoringConfig(IBnBusConfiguration busConfiguration, Automation.ProtocolType protocolType)
      {
         return new FlexRayMonitoringConfig()
            {
               HostServiceId = 0,
               MonitoringBlockInfos = new FlexRayMonitoringInfos(),
               MonitoringPassInfos = new FlexRayMonitoringInfos(),
               SystemType = busConfiguration.SystemType
            };
      }

      /// <summary>
      /// SystemType comes from the filter's nearest bus configuration ancestor; the filter's
      /// conditions are not read here.
      /// </summary>
      public IBnFlexRayMonitoringConfig CreateFlexRayMonitoringConfig(IBnMonitoringFilter monitoringFilter)
      {
         return new FlexRayMonitoringConfig()
            {
               HostServiceId = 0,
               MonitoringBlockInfos = new FlexRayMonitoringInfos(),
               MonitoringPassInfos = new FlexRayMonitoringInfos(),
               SystemType = ConfigurationHelper.GetFirstParent<IBnBusConfiguration>(monitoringFilter).SystemType
            };
      }
   }
}
