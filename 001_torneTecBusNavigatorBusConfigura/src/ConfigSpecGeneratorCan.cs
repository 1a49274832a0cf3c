/*
 * Builds a MonitoringConfiguration for a bus configuration, a hardware, a controller or a
 * monitoring filter. CreateMonitoringConfig takes the bus type from the protocol and the system
 * type from the object or its IBusConfiguration ancestor. Only for the two DirectCom system types
 * does it add MonitoringConfig entries, through helpers that walk down from configuration to
 * hardware to controllers. In every case it then calls the matching
 * UpdateMonitoringPassAndBlockInfos overload. That overload fills the pass and block lists for
 * controllers and filters and leaves them untouched for configurations and hardware. Each helper
 * hands its controller list to the MonitoringConfig constructor first and adds ControllerInfo
 * entries to that list afterwards.
 */
using torneTec.BusNavigator.BusConfigurationDocument.Properties;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.Can;
using torneTec.BusNavigator.Data.Model.Configuration.Interfaces;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;


namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// generator of configuration specific monitoring configurations 
    /// </summary>
    public class ConfigSpecGeneratorCan : IMonitorConfigSpecGenerator
    {
        /// <inheritdoc/>
        public IMonitoringConfiguration CreateMonitoringConfig(IBnObject obj, ProtocolType protocolType, int updateRate, string captureFilterString)
        {

            // The bus type is stored in the result. CreateHardwareConfig later reads it to choose
            // between CAN and LIN controllers.
            Data.Model.Bus.Enums.BusType busType = ConfigurationHelper.ToBusType(protocolType);

            Business.Enums.SystemType systemType;

            IBusConfiguration busConfig = obj as IBusConfiguration;
            // Any object that is not itself a bus configuration must have an IBusConfiguration
            // ancestor, because its SystemType is read directly.
            systemType = busConfig != null ? busConfig.SystemType : obj.GetParent<IBusConfiguration>().SystemType;

            // The lists start empty. The Create*Config helpers append to MonitoringConfigs, and
            // the Update overloads clear and fill MonitoringPassInfos and MonitoringBlockInfos.
            var monitoringConfig = new MonitoringConfiguration(updateRate, busType, systemType,
                new List<IPlatformMonitoringConfig>(),
                new List<IBnMonitoringInfo>(),
                new List<IBnMonitoringInfo>(), captureFilterString);

            // Only DirectComConfiguration and DirectComObserver get MonitoringConfig entries.
            // Other system types still get pass and block infos below.
            bool createMonitoringConfigs = systemType == Business.Enums.SystemType.DirectComConfiguration ||
                                           systemType == Business.Enums.SystemType.DirectComObserver;

            // The type tests run in this order and the first match wins. An object of none of
            // these types gets back the configuration with every list empty.
            if (obj is IBusConfiguration)
            {
                IBusConfiguration busConfiguration = (IBusConfiguration)obj;
                if (createMonitoringConfigs)
                {
                    CreateConfigurationConfig(busConfiguration, monitoringConfig);
                }
                UpdateMonitoringPassAndBlockInfos(busConfiguration, monitoringConfig);
            }
            else if (obj is IHardware)
            {
                IHardware hardware = (IHardware)obj;
                if (createMonitoringConfigs)
                {
                    CreateHardwareConfig(hardware, monitoringConfig);
                }
                UpdateMonitoringPassAndBlockInfos(hardware, monitoringConfig);
            }
            else if (obj is IController)
            {
                IController controller = (IController)obj;
                if (createMonitoringConfigs)
                {
                    // A controller that also implements IBmIdentifier gets the bus manager
                    // variant, which reads no trace paths from the hardware.
                    if (controller is IBmIdentifier)
                    {
                        CreateControllerConfigForBusManager(controller, monitoringConfig);
                    }
                    else
                    {
                        CreateControllerConfig(controller, monitoringConfig);
                    }
                }
                UpdateMonitoringPassAndBlockInfos(controller, monitoringConfig);
            }
            else if (obj is IMonitoringFilter)
            {
                IMonitoringFilter monitoringFilter = (IMonitoringFilter)obj;
                if (createMonitoringConfigs)
                {
                    // If the filter has no controller parent, controller is null, the
                    // IBmIdentifier test fails and CreateFilterConfig searches the other owners.
                    IController controller = monitoringFilter.GetParent<IController>();
                    if (controller is IBmIdentifier)
                    {
                        CreateControllerConfigForBusManager(controller, monitoringConfig);
                    }
                    else
                    {
                        CreateFilterConfig(monitoringFilter, monitoringConfig);
                    }
                }
                UpdateMonitoringPassAndBlockInfos(monitoringFilter, monitoringConfig);
            }
            // The configuration is returned even when no branch matched, so the result is never
            // null.
            return monitoringConfig;
        }

        private void CreateConfigurationConfig(IBusConfiguration busConfiguration, IMonitoringConfiguration monitoringConfiguration)
        {
            // Runs the hardware step once for each hardware object ConfigurationHelper returns for
            // this bus type, adding one MonitoringConfig per hardware.
            var hardwareObjects = ConfigurationHelper.GetHardwareObjects(busConfiguration, monitoringConfiguration.BusType);
            foreach (var hardware in hardwareObjects)
            {
                CreateHardwareConfig(hardware, monitoringConfiguration);
            }
        }

        /// <summary>
        /// Adds one MonitoringConfig for this hardware. Its controller list gets a selected (true)
        /// entry for each CAN or LIN controller that has a MonitoringEnable trace path.
        /// </summary>
        private void CreateHardwareConfig(IHardware hardware, IMonitoringConfiguration monitoringConfiguration)
        {
            //Zur Observer-Konfigurationsdatei werden folgende 
            //Informationen hinzugefügt:
            var monitoringObjectIdUniqueid = hardware.MonitoringHostServiceId;
            var monitoringConfigMonitoringConfigs = new List<IControllerInfo>();
            var monitoringConfigMonitoringIdTrcPath = hardware.VariableInfo.MonitoringID.TrcPath;
            var monitoringConfigMonitoringServiceTrcPath = hardware.VariableInfo.MonitoringService.TrcPath;
            var monitoringConfigMessagePayloadTrcPaths = hardware.VariableInfo.PayloadVariables;
            // The time stamp and time stamp enable variables are optional and pass null when
            // absent. MonitoringID and MonitoringService are dereferenced directly, so they must
            // exist.
            var monitoringConfigTimeStampTrcPath = hardware.VariableInfo.MonitoringTimeStamp != null
                ? hardware.VariableInfo.MonitoringTimeStamp.TrcPath
                : null;
            var monitoringConfigTimeStampEnableTrcPath =
                hardware.VariableInfo.MonitoringTimeStampEnable != null
                    ? hardware.VariableInfo.MonitoringTimeStampEnable.TrcPath
                    : null;
            // The controller list is passed in while still empty; the loop further down fills it.
            monitoringConfiguration.MonitoringConfigs.Add(new MonitoringConfig(
                monitoringObjectIdUniqueid,
                monitoringConfigMonitoringConfigs,
                monitoringConfigMonitoringIdTrcPath,
                monitoringConfigMonitoringServiceTrcPath,
                monitoringConfigMessagePayloadTrcPaths.Select(a => a.TrcPath).ToList(),
                monitoringConfigTimeStampTrcPath,
                monitoringConfigTimeStampEnableTrcPath));
            // - Die Information ob und welche MonitoringEnable Variablen des Ziel-PlatformDevices in der Trc vorhanden sind
            IEnumerable<IController> controllers;
            // Only CAN and LIN are handled. Any other bus type throws ArgumentOutOfRangeException
            // after the MonitoringConfig above has already been added.
            switch (monitoringConfiguration.BusType)
            {
                case BusType.CAN:
                    controllers = hardware.Controllers.Where(a => a is ICanController);
                    break;
                case BusType.LIN:
                    controllers = hardware.Controllers.Where(a => a is LINController);
                    break;
                default:
                    throw new ArgumentOutOfRangeException("monitoringConfiguration",
                        Resources.ExpectedOnlyTheCanOrLinBusType);
            }
            foreach (var controller in controllers)
            {
                // A controller without VariableInfo, MonitoringEnable or a TrcPath is skipped
                // instead of failing. Every controller that is included is passed true.
                if(controller.VariableInfo != null)
                {
                    if(controller.VariableInfo.MonitoringEnable != null)
                    {
                        if(controller.VariableInfo.MonitoringEnable.TrcPath != null)
                        {
                            monitoringConfigMonitoringConfigs.Add(
                                                                    new ControllerInfo(
                                                                        controller.VariableInfo.MonitoringEnable.TrcPath,
                                                                        controller.UniqueID,
                                                                        true));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds the same hardware-level entry as CreateHardwareConfig. Here, though, the controller
        /// list covers every IControllerInternal on the parent hardware, and only the requested
        /// controller is marked selected. Example: hardware with controllers A, B and C, with B
        /// requested, gives A false, B true, C false.
        /// </summary>
        private void CreateControllerConfig(IController controller, IMonitoringConfiguration monitoringConfiguration)
        {
            var hardware = controller.GetParent<IHardware>();
            var monitoringObjectIdUniqueid = hardware.MonitoringHostServiceId;
            var monitoringConfigMonitoringConfigs = new List<IControllerInfo>();
            var monitoringConfigMonitoringIdTrcPath = hardware.VariableInfo.MonitoringID.TrcPath;
            var monitoringConfigMonitoringServiceTrcPath = hardware.VariableInfo.MonitoringService.TrcPath;
            var monitoringConfigMessagePayloadTrcPaths = hardware.VariableInfo.PayloadVariables;
            var monitoringConfigTimeStampTrcPath = hardware.VariableInfo.MonitoringTimeStamp != null
                ? hardware.VariableInfo.MonitoringTimeStamp.TrcPath
                : null;
            var monitoringConfigTimeStampEnableTrcPath =
                hardware.VariableInfo.MonitoringTimeStampEnable != null
                    ? hardware.VariableInfo.MonitoringTimeStampEnable.TrcPath
                    : null;
            monitoringConfiguration.MonitoringConfigs.Add(new MonitoringConfig(
                monitoringObjectIdUniqueid,
                monitoringConfigMonitoringConfigs,
                monitoringConfigMonitoringIdTrcPath,
                monitoringConfigMonitoringServiceTrcPath,
                monitoringConfigMessagePayloadTrcPaths.Select(a => a.TrcPath).ToList(),
                monitoringConfigTimeStampTrcPath,
                monitoringConfigTimeStampEnableTrcPath));
            // Unlike the hardware path, controllers are chosen by IControllerInternal and not by
            // bus type. MonitoringEnable.TrcPath is read with no null checks, so each such
            // controller must have it.
            foreach (IController controlleritem in hardware.Controllers.Where(a => a is IControllerInternal))
            {
                // This is a reference comparison, so only the very object passed in is marked
                // selected.
                if (controlleritem != controller)
                {
                    monitoringConfigMonitoringConfigs.Add(
                        new ControllerInfo(controlleritem.VariableInfo.MonitoringEnable.TrcPath,controlleritem.UniqueID, false));
                }
                else
                {
                    monitoringConfigMonitoringConfigs.Add(
                        new ControllerInfo(controlleritem.VariableInfo.MonitoringEnable.TrcPath, controlleritem.UniqueID, true));
                }


            }
        }

        /// <summary>
        /// Bus manager variant. The MonitoringConfig carries only the host service id and the
        /// controller list; every trace path is null and the payload list is empty. The hardware's
        /// VariableInfo is never read.
        /// </summary>
        private static void CreateControllerConfigForBusManager(IController controller, IMonitoringConfiguration monitoringConfiguration)
        {
            var hardware = controller.GetParent<IHardware>();
            var monitoringObjectIdUniqueid = hardware.MonitoringHostServiceId;
            var monitoringConfigMonitoringConfigs = new List<IControllerInfo>();
            string monitoringConfigMonitoringIdTrcPath = null;
            string monitoringConfigMonitoringServiceTrcPath = null;
            var monitoringConfigMessagePayloadTrcPaths = Enumerable.Empty<IVariable>();
            string monitoringConfigTimeStampTrcPath = null;
            string monitoringConfigTimeStampEnableTrcPath = null;


            monitoringConfiguration.MonitoringConfigs.Add(new MonitoringConfig(
                monitoringObjectIdUniqueid,
                monitoringConfigMonitoringConfigs,
                monitoringConfigMonitoringIdTrcPath,
                monitoringConfigMonitoringServiceTrcPath,
                monitoringConfigMessagePayloadTrcPaths.Select(a => a.TrcPath).ToList(),
                monitoringConfigTimeStampTrcPath,
                monitoringConfigTimeStampEnableTrcPath));

            foreach (IController controlleritem in hardware.Controllers.Where(a => a is IControllerInternal))
            {
                // Uses the same selection rule as CreateControllerConfig: true only for the
                // controller passed in.
                bool isSelected = controlleritem == controller;

                monitoringConfigMonitoringConfigs.Add(
                    new ControllerInfo(
                        controlleritem.VariableInfo.MonitoringEnable.TrcPath,
                        controlleritem.UniqueID,
                        isSelected));
            }
        }

        /// <summary>
        /// Tries the controller parent first, then the hardware, then the bus configuration, and
        /// builds the config for the first one found. A filter with none of these parents adds
        /// nothing.
        /// </summary>
        private void CreateFilterConfig(IMonitoringFilter monitoringFilter, IMonitoringConfiguration monitoringConfiguration)
        {
            IController controller = monitoringFilter.GetParent<IController>();
            if (controller != null)
            {
                CreateControllerConfig(controller, monitoringConfiguration);
                return;
            }

            IHardware hardware = monitoringFilter.GetParent<IHardware>();
            if (hardware != null)
            {
                CreateHardwareConfig(hardware, monitoringConfiguration);
                return;
            }

            IBusConfiguration busConfiguration = monitoringFilter.GetParent<IBusConfiguration>();
            if (busConfiguration != null)
            {
                CreateConfigurationConfig(busConfiguration, monitoringConfiguration);
            }
        }

        /// <summary>
        /// A configuration-level object leaves the pass and block lists as they were created.
        /// </summary>
        public void UpdateMonitoringPassAndBlockInfos(IBusConfiguration busConfiguration, IMonitoringConfiguration monitoringConfig)
        {
            // Nothing to do here
        }

        /// <summary>
        /// A hardware-level object also leaves the pass and block lists untouched.
        /// </summary>
        public void UpdateMonitoringPassAndBlockInfos(IHardware hardware, IMonitoringConfiguration monitoringConfig)
        {
            // Nothing to do here
        }

        /// <summary>
        /// Replaces any existing infos with one pass info for this controller, covering both
        /// directions and any message format. IdMin and IdMax are both Int32.MaxValue, the same
        /// values the filter fallback below uses.
        /// </summary>
        public void UpdateMonitoringPassAndBlockInfos(IController controller, IMonitoringConfiguration monitoringConfig)
        {
            if (monitoringConfig != null)
            {
                // Clearing first stops repeated calls on the same configuration from piling up
                // infos.
                monitoringConfig.MonitoringBlockInfos.Clear();
                monitoringConfig.MonitoringPassInfos.Clear();

                // Create a pass filter that allows all messages on this controller
                var controllerInfo = new MonitoringInfo(
                    Int32.MaxValue,     // IdMin
                    Int32.MaxValue,     // IdMax
                    (uint)controller.UniqueID,
                    Direction.Rx_Tx,
                    MessageFormat.Any);

                monitoringConfig.MonitoringPassInfos.Add(controllerInfo);
            }
        }

        public void UpdateMonitoringPassAndBlockInfos(IMonitoringFilter monitoringFilter, IMonitoringConfiguration monitoringConfig)
        {
            /* Die MonitorinPassInfo und MonitoringBlockInfo Listen sind eine Überhüllung, erstellt aus den FilterCondition,
             * die bei der BusManagerFilterCondition anders erstellt werden.
             */
            if (monitoringConfig != null)
            {
                monitoringConfig.MonitoringBlockInfos.Clear();
                monitoringConfig.MonitoringPassInfos.Clear();

                // FilterConditions must implement IFilterConditionsInternal. Otherwise
                // internalFilter is null and the CreateMonitoringInfos calls below throw.
                IFilterConditionsInternal internalFilter = monitoringFilter.FilterConditions as IFilterConditionsInternal;
                // For configuration and hardware parents, the filter conditions alone decide the
                // infos, even when they give no pass info. A parent of any other type leaves both
                // lists empty after the clear.
                if (monitoringFilter.Parent is IBusConfiguration)
                {
                    internalFilter.CreateMonitoringInfos(monitoringConfig, monitoringFilter.FilterConditions);
                    return;
                }
                if (monitoringFilter.Parent is IHardware)
                {
                    internalFilter.CreateMonitoringInfos(monitoringConfig, monitoringFilter.FilterConditions);
                    return;

                }
                if (monitoringFilter.Parent is IController)
                {
                    internalFilter.CreateMonitoringInfos(monitoringConfig, monitoringFilter.FilterConditions);

                    // Only a controller-level filter gets a fallback. If its conditions produced
                    // no pass info, a single all-messages pass info for the parent controller is
                    // added, matching the controller overload. Block infos from the conditions are
                    // kept.
                    if (monitoringConfig.MonitoringPassInfos.Count == 0)
                    {
                        // Create a pass filter that allows all messages on this controller
                        MonitoringInfo controllerFilter = new MonitoringInfo(
                                                            Int32.MaxValue,     // IdMin
                                                            Int32.MaxValue,     // IdMax
                                                            (uint)(monitoringFilter.Parent as IController).UniqueID,
                                                            Direction.Rx_Tx,
                                                            MessageFormat.Any);

                        monitoringConfig.MonitoringPassInfos.Add(controllerFilter);
                    }
                }
            }
        }
    }
}
