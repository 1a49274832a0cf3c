// The example host's commands on the tree: matrix activation, gateways, views and locate-consumer,
// and starting a monitor or logger (whose monitoring spec the start records; see README).
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.BusNavigator.Automation.Common;
using torneTec.BusNavigator.Business.Enums;
using torneTec.BusNavigator.BusConfigurationDocument;
using torneTec.BusNavigator.BusConfigurationDocument.BusManager.Common;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.Can;
using torneTec.BusNavigator.Data.Model.Configuration.Interfaces;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Internal;

namespace HostExample
{
    public static class TreeCommands
    {
        /// <summary>
        /// Processors, hardware, controllers, matrices, messages and gateways of the tree.
        /// </summary>
        private static IEnumerable<IBnNamedObject> Objects(BusConfiguration configuration)
        {
            foreach (IProcessor processor in configuration.Processors)
            {
                yield return processor;
                foreach (IHardware hardware in processor.Hardwares)
                {
                    yield return hardware;
                    foreach (IController controller in hardware.Controllers)
                    {
                        yield return controller;
                        foreach (ICommunicationMatrix matrix in controller.CommunicationMatrices)
                        {
                            yield return matrix;
                            foreach (IMessage message in matrix.BusMessages)
                            {
                                yield return message;
                            }
                        }
                    }
                    foreach (IBaseGateway gateway in hardware.Gateways ?? Enumerable.Empty<IBaseGateway>())
                    {
                        yield return gateway;
                    }
                }
            }
        }

        private static T Find<T>(BusConfiguration configuration, string name) where T : class
        {
            return Objects(configuration).OfType<T>().FirstOrDefault(o => ((IBnNamedObject)o).Name == name);
        }

        /// <summary>
        /// activate &lt;matrix&gt;: turns the matrix active (the watchers then turn the others off).
        /// </summary>
        public static void Activate(BusConfiguration configuration, string name)
        {
            ICommunicationMatrix matrix = Find<ICommunicationMatrix>(configuration, name);
            if (matrix == null)
            {
                Console.WriteLine($"no matrix {name}");
                return;
            }
            matrix.Active = true;
            Console.WriteLine($"{name} active: {matrix.Active}");
        }

        /// <summary>
        /// gateways: each gateway with its enable, its two sides and their nodes and filters; the
        /// variables are read through the value access.
        /// </summary>
        public static void Gateways(BusConfiguration configuration, IBnValueAccess access)
        {
            string Value(string path) => path == null ? "-" : access.ReadValue(out object value, path) ? $"{path} = {value}" : $"{path}: not readable";
            // The gateway's own variables hold the path as configured; it is adjusted to the platform as the filters' are.
            string GatewayValue(IGatewayVariable variable) => Value(variable == null ? null : ConfigurationHelper.AdjustTRCPath(variable.TRCPath, variable));
            foreach (IGateway gateway in Objects(configuration).OfType<IGateway>())
            {
                Console.WriteLine($"{gateway.Name} {gateway.Version} (active {((IGatewayInternal)gateway).Active}), enable {GatewayValue(gateway.EnableVariable)}");
                foreach (IGatewayController side in new[] { gateway.GatewayController1, gateway.GatewayController2 })
                {
                    ICommunicationMatrix matrix = side.GatewayCommunicationMatrix.CommunicationMatrix;
                    Console.WriteLine($"  bus {side.GWBusID}: {side.Controller?.Name}, {matrix?.Name} (active {matrix?.Active}), tx {GatewayValue(side.TXCounterVariable)}, rx {GatewayValue(side.RXCounterVariable)}");
                    foreach (IGatewayNetworkNode node in side.GatewayCommunicationMatrix.GatewayNetworkNodes)
                    {
                        Console.WriteLine($"    node {node.Name} ({node.Address})");
                        foreach (object filter in node.GatewayFilters ?? Enumerable.Empty<object>())
                        {
                            var can = (GatewayCanFilter)filter;
                            Console.WriteLine($"      {(filter is CANGWJ1939Filter ? "J1939" : "CAN")} filter {can.MessageName}: enable {Value(can.EnableSwitchVariable?.TrcPath)}, id {Value(can.MessageIDVariable?.TrcPath)}, hits {Value(can.HitCounterVariable?.TrcPath)}");
                            if (filter is CANGWJ1939Filter j1939)
                            {
                                Console.WriteLine($"        {j1939.PDUFormat}: pdu_s {Value(j1939.PDU_SVariable?.TrcPath)}, prio {Value(j1939.PriorityVariable?.TrcPath)}, src {Value(j1939.SourceVariable?.TrcPath)}");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// view &lt;name&gt;: asks the object for its views and locates its consumer; the layout
        /// generator prints what it is asked for.
        /// </summary>
        public static void View(BusConfiguration configuration, string name)
        {
            object item = Find<IBnNamedObject>(configuration, name);
            switch (item)
            {
                case Processor processor:
                    processor.GenerateLayout();
                    processor.GenerateDynamicLayout(new LayoutInfo("layout.xml", default(LayoutType)));
                    processor.LocateConsumer();
                    break;
                case CANCommunicationMatrix matrix:
                    matrix.GenerateView();
                    matrix.GenerateErrorStatusView();
                    matrix.LocateConsumer();
                    break;
                case ICanMessage message:
                    message.GenerateTXView();
                    message.GenerateRXView();
                    ((ILocatable)message).LocateConsumer();
                    break;
                case CANGateway gateway:
                    gateway.GenerateView();
                    gateway.LocateConsumer();
                    break;
                default:
                    Console.WriteLine($"no views of {name}");
                    break;
            }
        }

        /// <summary>
        /// start monitor|logger &lt;hardware or controller&gt;: adds a monitor or logger of the
        /// hardware's protocol there and starts it.
        /// </summary>
        public static void Start(BusConfiguration configuration, string kind, string name)
        {
            IBnNamedObject owner = Find<IBnNamedObject>(configuration, name);
            ProtocolType protocol = (owner as IHardwareInternal ?? (owner as IBnObject)?.GetParent<IHardwareInternal>())?.HardwareType ?? ProtocolType.CAN;
            if (kind == "monitor" && owner is IMonitorSupport monitors)
            {
                var monitor = monitors.Monitors.FirstOrDefault() ?? monitors.Monitors.Add(protocol);
                monitor.IsMonitoring = true;
                Console.WriteLine($"{monitor.Name} monitoring: {monitor.IsMonitoring}");
            }
            else if (kind == "logger" && owner is ILoggerSupport loggers)
            {
                var logger = loggers.Loggings.FirstOrDefault() ?? loggers.Loggings.Add(protocol);
                logger.Enabled = true;
                logger.IsLoggingRunning = true;
                Console.WriteLine($"{logger.Name} logging: {logger.IsLoggingRunning}");
            }
            else
            {
                Console.WriteLine($"no {kind} on {name}");
            }
        }
    }
}
