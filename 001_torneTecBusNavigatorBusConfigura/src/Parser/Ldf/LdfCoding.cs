using System;
using System.Collections.Generic;

namespace torneTec.BusNavigator.BusConfigurationDocument.Parser.Ldf
{
    /// <summary>
    /// Named encoding that can hold both constant mappings and scaled ranges; either list may be
    /// null or empty.
    /// </summary>
    public class LdfCoding
    {
        /// <summary>
        /// Name of the Codition
        /// </summary>
        public String Name
        {
            get;
            set;
        }

        /// <summary>
        /// Constant Mappings
        /// </summary>
        public List<LdfCompuConst> CompuConsts
        {
            get;
            set;
        }

        /// <summary>
        /// Scale Mapping
        /// </summary>
        public List<LdfCompuScale> CompuScale
        {
            // Several ranges are allowed so that different raw intervals can use different scales.
            get;
            set;
        }
    }
}
