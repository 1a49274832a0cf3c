/*
 * Holds the ring buffer and time synchronization options for one bus protocol, either CAN or LIN,
 * and persists them under the current user's registry. The constructor builds per-protocol subkey
 * paths from the given path, opens the matching subkey writable and loads values through
 * RestoreValues. The properties change only the in-memory fields, so changes reach the registry
 * only when CommitValue is called. The opened key stays open for the object's lifetime and is
 * closed in the finalizer.
 */
using System;
using System.Runtime.InteropServices;
using torneTec.BusNavigator.Automation;
using Microsoft.Win32;
using torneTec.BusNavigator.Internal;
using System.Globalization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// observer class for RT monitoring options
    /// </summary>
    [ComVisible(true),
    ClassInterface(ClassInterfaceType.None)]
    public class RTMonitoringOptions : Automation.Internal.IBnRTMonitoringOptions
    {
        
        #region private Member

        private object m_Parent;
        private double m_RingBufferSize;
        private double m_RingBufferTime;
        private RingBufferType m_RingBufferType;
        /// <summary>
        /// Stays true only when the constructor gets a null or empty path, because RestoreValues
        /// resets it to false.
        /// </summary>
        private bool m_UseCustomSettings = true;
        private bool m_SynchronizeWithGlobalTime;
        private ProtocolType m_ProtocolType;

        /// <summary>
        /// Null when the path is empty, when the protocol is neither CAN nor LIN, or when
        /// OpenSubKey finds no such subkey. In that case RestoreValues keeps its defaults and
        /// CommitValue writes nothing.
        /// </summary>
        private RegistryKey m_RegistryKey;
        private const string m_RecordSizeBufferKey = "RecordSizeBuffer";
        private const string m_RingBufferTimeKey = "RingBufferTime";
        private const string m_SyncWithGlobalTimeKey = "SyncWithGlobalTime";
        private string m_CANRegistryKeyForGlobalSettings = String.Empty;
        private string m_LINRegistryKeyForGlobalSettings = String.Empty;
        #endregion //Member
        #region Constructor

        /// <summary>
        /// Constructor to create RTMonitoringOptions
        /// </summary>
        /// <param name="type">protocol type of configuration</param>
        /// <param name="registyPath">the path to registry key for bus configuration document</param>
        public RTMonitoringOptions(ProtocolType type, String registyPath)
        {
            m_ProtocolType = type;
            if (!String.IsNullOrEmpty(registyPath))
            {
                // Both paths are built whatever the protocol; for a path "A" they are "A\CAN" and
                // "A\LIN".
                m_CANRegistryKeyForGlobalSettings = registyPath + "\\CAN";
                m_LINRegistryKeyForGlobalSettings = registyPath + "\\LIN";
                if (type == torneTec.BusNavigator.Automation.ProtocolType.CAN)
                    m_RegistryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(m_CANRegistryKeyForGlobalSettings, true);
                else if (type == torneTec.BusNavigator.Automation.ProtocolType.LIN)
                    m_RegistryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(m_LINRegistryKeyForGlobalSettings, true);

                // Runs even when no key could be opened, so the defaults apply. With an empty path
                // it is skipped, and the numeric fields keep their zero defaults.
                RestoreValues();
            }
        }

        /// <summary>
        /// sets the values form registry path to local storage
        /// </summary>
        private void RestoreValues()
        {
            // Defaults are a record-size buffer of 40000 and a time of 200. Values found in the
            // registry override them.
            m_RingBufferSize = 40000d;
            m_RingBufferTime = 200d;
            m_RingBufferType = RingBufferType.RingBufferRecordSize;
            m_UseCustomSettings = false;
            m_SynchronizeWithGlobalTime = false;
            if (m_RegistryKey != null)
            {
                // The buffer type follows whichever of the size and time values is enumerated
                // last. CommitValue deletes the other one, so normally only one is present.
                foreach (String valueName in m_RegistryKey.GetValueNames())
                {
                    if (valueName == m_RecordSizeBufferKey)
                    {
                        // SetValue in CommitValue stores the double as its string form, so parsing
                        // with the current culture reads it back. A failed parse sets the field to
                        // 0 rather than keeping the default.
                        Double.TryParse(m_RegistryKey.GetValue(m_RecordSizeBufferKey).ToString(), NumberStyles.Any, CultureInfo.CurrentCulture, out m_RingBufferSize);
                        m_RingBufferType = RingBufferType.RingBufferRecordSize;
                    }
                    else if (valueName == m_RingBufferTimeKey)
                    {
                        Double.TryParse(m_RegistryKey.GetValue(m_RingBufferTimeKey).ToString(), NumberStyles.Any, CultureInfo.CurrentCulture, out m_RingBufferTime);
                        m_RingBufferType = RingBufferType.RingBufferTime;
                    }
                    else if (valueName == m_SyncWithGlobalTimeKey)
                        Boolean.TryParse(m_RegistryKey.GetValue(m_SyncWithGlobalTimeKey).ToString(), out m_SynchronizeWithGlobalTime);
                }
            }
        }

        #endregion // Constructor
        #region Destructor
        /// <summary>
        /// desctructor of RTMonitoringOptions
        /// </summary>
        ~RTMonitoringOptions()
        {
            // There is no Dispose, so the registry handle is released only when the garbage
            // collector finalizes the object.
            if(m_RegistryKey != null)
                m_RegistryKey.Close();
        }
        #endregion //Destructor

        #region IRTMonitoringOptions Member

        /// <summary>
        /// commit the change to registry path in CurrentUser section
        /// </summary>
        public void CommitValue()
        {
            if (m_RegistryKey != null)
            {
                // Any type other than RingBufferRecordSize is saved as a time buffer.
                if (m_RingBufferType == RingBufferType.RingBufferRecordSize)
                {
                    m_RegistryKey.SetValue(RTMonitoringOptions.m_RecordSizeBufferKey, m_RingBufferSize);
                    // Deleting the other value with throwOnMissingValue false keeps exactly one
                    // buffer value stored. RestoreValues relies on this to infer the type.
                    m_RegistryKey.DeleteValue(RTMonitoringOptions.m_RingBufferTimeKey,false);
                }
                else 
                {
                    m_RegistryKey.SetValue(RTMonitoringOptions.m_RingBufferTimeKey, m_RingBufferTime);
                    m_RegistryKey.DeleteValue(RTMonitoringOptions.m_RecordSizeBufferKey, false);
                }
                m_RegistryKey.SetValue(RTMonitoringOptions.m_SyncWithGlobalTimeKey, m_SynchronizeWithGlobalTime);
            }
        }

        /// <summary>
        /// Returns or sets the parentItem
        /// </summary>
        public object Parent
        {
          get { return m_Parent; }
          set 
          { 
            m_Parent = value; 
          }
        }
        /// <summary>
        /// the ringbuffersize
        /// </summary>
        public double RingBufferSize
        {
            get { return m_RingBufferSize; }
            // Like the other setters, this does no validation and no persisting.
            set { m_RingBufferSize = value; }
        }
        /// <summary>
        /// the rinbuffertime
        /// </summary>
        public double RingBufferTime
        {
            get { return m_RingBufferTime; }
            set { m_RingBufferTime = value; }
        }
        /// <summary>
        /// information of the ringbuffertime
        /// </summary>
        public RingBufferType RingBufferType
        {
            get { return m_RingBufferType; }
            set { m_RingBufferType = value; }
        }
        /// <summary>
        /// true if the custom settings are to use
        /// </summary>
        public bool UseCustomSettings
        {
            get { return m_UseCustomSettings; }
            set { m_UseCustomSettings = value; }
        }
        /// <summary>
        /// true if synchrniziation with the platform is active
        /// </summary>
        public bool SynchronizeWithGlobalTime
        {
            get { return m_SynchronizeWithGlobalTime; }
            set 
            {
                // Only an actual change is handled. Setting true when it is already true logs
                // nothing, and setting false never logs.
                if (value != m_SynchronizeWithGlobalTime)
                {
                    m_SynchronizeWithGlobalTime = value;
                    if (m_SynchronizeWithGlobalTime == true)
                    {
                        string protocol = "";
                        // Any protocol other than LIN is reported as CAN.
                        if (this.m_ProtocolType == ProtocolType.LIN)
                            protocol = "LIN";
                        else
                            protocol = "CAN";
                        // Passes the protocol name as the argument of the log entry.
                        ErrorHandler.AddToLogView(1147, Severity.Information, protocol);
                    }

                }
            }

        }
        /// <summary>
        /// type of bus configuration
        /// </summary>
        public ProtocolType ProtocolType
        {
            get { return m_ProtocolType; }
            set { m_ProtocolType = value; }
        }
        #endregion
    }
}
