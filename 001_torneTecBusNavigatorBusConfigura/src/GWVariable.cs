using torneTec.BusNavigator.Automation.Internal;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// A variable of a gateway filter: its names and its TRC path.
    /// </summary>
    public class GWVariable : IBnGWVariable
    {
        public string Name { get; set; }

        public object Parent { get; set; }

        public string ShortName { get; set; }

        public string TRCPath { get; set; }
    }
}
