/*
 * Holds the monitoring variables of an Ethernet hardware entry. The constructor creates four
 * variables with empty names, each parented to this object, plus an empty payload list. The two
 * timestamp variables are left null. PayloadVariables and both timestamp properties have private
 * setters, so outside code cannot replace them.
 */
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using System.Collections.Generic;

namespace torneTec.BusNavigator.BusConfigurationDocument.Ethernet
{
  public class EthernetHardwareVariableInfo : BnObject,
                                              IHardwareVariableInfo
  {
    #region constructors

    public EthernetHardwareVariableInfo(object parent)
      : base(parent)
    {
      this.MonitoringID = new Variable(string.Empty, this);
      this.MonitoringService = new Variable(string.Empty, this);
      this.MonitoringData1 = new Variable(string.Empty, this);
      this.MonitoringData2 = new Variable(string.Empty, this);
      // Starting with an empty list rather than null lets callers enumerate PayloadVariables
      // without a null check.
      this.PayloadVariables = new List<IVariable>();
      // Both timestamp variables stay null here, so any consumer must check them before use.
      this.MonitoringTimeStamp = null;
      this.MonitoringTimeStampEnable = null;
    }

    #endregion constructors

    #region properties

    public IVariable MonitoringData1
    {
      get;
      set;
    }

    public IVariable MonitoringData2
    {
      get;
      set;
    }

    public IVariable MonitoringID
    {
      get;
      set;
    }

    public IVariable MonitoringService
    {
      get;
      set;
    }

    public IEnumerable<IVariable> PayloadVariables
    {
      get;
      private set;
    }

    public IVariable MonitoringTimeStamp
    {
      get;
      private set;
    }

    public IVariable MonitoringTimeStampEnable
    {
      get;
      private set;
    }

    #endregion properties
  }
}
