/*
 * Data holder for one LDF signal. The empty constructor sets nothing, so the lists and LdfCoding
 * start as null and the numbers start at zero until a parser fills them in.
 */
using System;
using System.Collections.Generic;

namespace torneTec.BusNavigator.BusConfigurationDocument.Parser.Ldf
{
    public class LdfSignal
    {
        #region ctor

        public LdfSignal()
        { }
        #endregion ctor

        #region members

        public string Name { get; set; }

        public Int32 BitLength { get; set; }

        public List<Int32> InitialValues { get; set; }

        public List<LdfNetworkNode> SendingNodes { get; set; }

        public List<LdfNetworkNode> ReceivingNodes { get; set; }

        public Int32 Offset { get; set; }

        public LdfCoding LdfCoding { get; set; }
        #endregion members
    }
}
