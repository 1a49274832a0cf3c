/*
 * Event data carrying a monitor's previous and new name, both set at construction and held in
 * public fields.
 */
using System;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
  public class MonitorNameChangedEventArgs : System.EventArgs
  {
    public string OldName = null;
    public string NewName = null;
    public MonitorNameChangedEventArgs(string oldname, string newname)
    {
      OldName = oldname;
      NewName = newname;
    }
  }
}
