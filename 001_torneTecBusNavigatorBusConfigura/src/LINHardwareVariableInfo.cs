/*
 * Turns the LIN monitoring block of a bus system into Variable objects that point into the TRC
 * file hierarchy. The constructor calls InitMembers once. Each entry that is present becomes a
 * Variable whose TrcPath is the full hierarchy string and whose Name is its last '/'-separated
 * segment. DATA_1 and DATA_2 become the monitoring id and service, DATA_3 and DATA_4 are collected
 * as payload variables in that order, and the two timestamp entries become the timestamp
 * variables. Entries that are absent leave their property null.
 */
using System.Collections.Generic;
using torneTec.BusNavigator.Data.Model;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument;

public class LINHardwareVariableInfo : BnObject, IHardwareVariableInfo
{
    private IVariable monitoringId;
    private IVariable monitoringService;
    private IVariable monitoringTimeStamp;
    private IVariable monitoringTimeStampEnable;
    /// <summary>
    /// Stays null when no monitoring block is passed in, so PayloadVariables then returns null
    /// rather than an empty sequence.
    /// </summary>
    private List<IVariable> payloadVariables;

    public LINHardwareVariableInfo(TORNETECBusSystemsLINMonitoring linMonitoring, object parent)
        : base(parent)
    {
        InitMembers(linMonitoring);
    }

    public IVariable MonitoringID => monitoringId;

    public IVariable MonitoringService => monitoringService;

    public IVariable MonitoringTimeStamp => monitoringTimeStamp;

    public IVariable MonitoringTimeStampEnable => monitoringTimeStampEnable;

    public IEnumerable<IVariable> PayloadVariables => payloadVariables;


    private void InitMembers(TORNETECBusSystemsLINMonitoring linMonitoring)
    {
        // A null block, as passed by the basic LINHardware constructor, skips all setup and leaves
        // every variable null.
        if (linMonitoring != null)
        {
            payloadVariables = new List<IVariable>();
            if (linMonitoring.DATA_1 is not null)
            {
                monitoringId = new Variable(string.Empty, this);
                // Example: "Model/LIN/Mon/Id" splits into four nodes and the variable is named
                // "Id"; a string with no '/' is used whole as the name.
                var nodes = linMonitoring.DATA_1.TrcFileHierarchy.Split('/');
                monitoringId.Name = nodes[nodes.Length - 1];
                monitoringId.TrcPath = linMonitoring.DATA_1.TrcFileHierarchy;
            }

            if (linMonitoring.DATA_2 is not null)
            {
                monitoringService = new Variable(string.Empty, this);
                var nodes = linMonitoring.DATA_2.TrcFileHierarchy.Split('/');
                monitoringService.Name = nodes[nodes.Length - 1];
                monitoringService.TrcPath = linMonitoring.DATA_2.TrcFileHierarchy;
            }

            if (linMonitoring.DATA_3 is not null)
            {
                var payLoad3 = new Variable(string.Empty, this);
                var nodes = linMonitoring.DATA_3.TrcFileHierarchy.Split('/');
                payLoad3.Name = nodes[nodes.Length - 1];
                payLoad3.TrcPath = linMonitoring.DATA_3.TrcFileHierarchy;
                // Payload entries are appended only when present, so the list holds zero, one or
                // two variables; with DATA_4 alone it holds just that one.
                payloadVariables.Add(payLoad3);
            }

            if (linMonitoring.DATA_4 is not null)
            {
                var payLoad4 = new Variable(string.Empty, this);
                var nodes = linMonitoring.DATA_4.TrcFileHierarchy.Split('/');
                payLoad4.Name = nodes[nodes.Length - 1];
                payLoad4.TrcPath = linMonitoring.DATA_4.TrcFileHierarchy;
                payloadVariables.Add(payLoad4);
            }

            if (linMonitoring.TimeStamp is not null)
            {
                monitoringTimeStamp = new Variable(string.Empty, this);
                var nodes = linMonitoring.TimeStamp.TrcFileHierarchy.Split('/');
                monitoringTimeStamp.Name = nodes[nodes.Length - 1];
                monitoringTimeStamp.TrcPath = linMonitoring.TimeStamp.TrcFileHierarchy;
            }

            if (linMonitoring.TimeStamp_Enable is not null)
            {
                monitoringTimeStampEnable = new Variable(string.Empty, this);

                var nodes = linMonitoring.TimeStamp_Enable.TrcFileHierarchy.Split('/');
                monitoringTimeStampEnable.Name = nodes[nodes.Length - 1];
                monitoringTimeStampEnable.TrcPath = linMonitoring.TimeStamp_Enable.TrcFileHierarchy;
            }
        }
    }
}
