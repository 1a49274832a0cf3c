/*
 * Plain mutable record of one signal's name, initial value, minimum, maximum and error value, with
 * no checks between them, such as Min against Max.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument
{
    using System;
    
    using torneTec.BusNavigator.Automation.Internal;
    
    public class SignalDataHolder
    {
        public SignalDataHolder()
        {

        }

        public string Name
        {
            get { return m_signalName; }
            set { m_signalName = value; }
        }

        public double IniVal
        {
            get { return m_initVal; }
            set { m_initVal = value; }
        }

        public double Min
        {
            get { return m_min; }
            set { m_min = value; }
        }
        public double Max
        {
            get { return m_max; }
            set { m_max = value; }
        }

        /// <summary>
        /// The error value is kept as a string, unlike the numeric initial value and range.
        /// </summary>
        public string SgnErrorVal
        {
            get { return m_sgnErrorVal; }
            set { m_sgnErrorVal = value; }
        } 
        #region Private Variables

        private string m_signalName = String.Empty;
        /// <summary>
        /// Unset numbers read -1, which cannot be told apart from an assigned -1.
        /// </summary>
        private double m_initVal = -1;
        private double m_min = -1;
        private double m_max = -1;
        private string m_sgnErrorVal = String.Empty;
        #endregion Private Variables
    }
}
