using System;

namespace torneTec.BusNavigator.BusConfigurationDocument.Parser.Ldf
{
    /// <summary>
    /// Text for the raw values from LowerLimit to UpperLimit, both included; a logical value of an
    /// LDF has both limits equal.
    /// </summary>
    public class LdfCompuConst
    {
        public Int32 LowerLimit
        {
            get;
            set;
        }

        public Int32 UpperLimit
        {
            get;
            set;
        }

        /// <summary>
        /// Text shown for the raw values of this range.
        /// </summary>
        public String ValueText
        {
            get;
            set;
        }
    }
}
