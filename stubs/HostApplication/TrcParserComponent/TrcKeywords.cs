// Stand-in for the keywords of the host program's TRC tree (COM): the sampling period of the application.
using System;

namespace torneTec.TrcParserComponent
{
    public class TrcKeywords
    {
        private readonly double m_SamplingPeriod;

        internal TrcKeywords(double SamplingPeriod)
        {
            m_SamplingPeriod = SamplingPeriod;
        }

        /// <summary>
        /// The sampling period in seconds of the task; the stand-in's applications have one task, 0.
        /// </summary>
        public double get_SamplingPeriod(int Task)
        {
            if (Task != 0)
                throw new ArgumentOutOfRangeException("Task");
            return m_SamplingPeriod;
        }
    }
}
