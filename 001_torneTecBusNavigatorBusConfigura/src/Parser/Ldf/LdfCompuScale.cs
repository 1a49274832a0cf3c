/*
 * Holds one physical range of an LDF coding: integer lower and upper limits, a scale, an offset
 * and a unit string. LdfCoding keeps a list of these in CompuScale.
 */
using System;

namespace torneTec.BusNavigator.BusConfigurationDocument.Parser.Ldf
{
    public class LdfCompuScale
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

        public double Scale
        {
            get;
            set;
        }

        public double Offset
        {
            get;
            set;
        }

        public String Unit
        {
            get;
            set;
        }
    }
}
