using System;

namespace torneTec.BusNavigator.BusConfigurationDocument.Parser.Ldf
{
    /// <summary>
    /// Schedule table of a LIN description file; only its name is kept so far.
    /// </summary>
    public class LdfSchedule
    {
        /// <summary>
        /// Name of the Schedule Table
        /// </summary>
        public String Name
        {
            get;
            set;
        }
    }
}
