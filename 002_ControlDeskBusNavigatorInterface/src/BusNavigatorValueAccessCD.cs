using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;

using torneTec.BusNavigator;
using torneTec.BusNavigator.Internal;
using torneTec.BusNavigator.Automation.Common;
using torneTec.BusNavigator.Automation.Internal;
using torneTec.DSParAccessLib;
using torneTec.VariableManager;
using torneTec.Swamp;
using torneTec.TrcParserComponent;

using ControlDesk.Common.BusNavigationInterfacesCD;
using ControlDesk.Common.BusNavigationInterfacesCD.Internal;
using BusNavigatorErrorHandlerCD;
using System.IO;

namespace ControlDesk.BusNavigatorInterfacesCD
{
    /// <summary>
    /// Provides value access for Bus Navigator.
    /// Encapsulates the access to ControlDesk.
    /// </summary>
    public class BusNavigatorValueAccessCD:IBnValueAccess, 
                              IControlDeskPlatformInfo,
                              IBnFreeRawMessageProvider, 
                              IBnMPHelper,
                              IDisposable
                              
    {
    	#region constants

        private const short m_TimeOut_Default = 3000;
        private const short m_TimeOut_Initial = 500;
        private const string COMPONENT_NAME = "BusNavigator.Component";
        private const int BUSMNGR_HW_ERR = 175;
		
        #endregion

		#region member fields
        private static object m_ReadWriteLock = null;

        private static bool allVariablesUnreadable = true;
        private List<VariableInfo> m_lstVariableInfo;
        private DSParAccess m_iDSParAccess = null;
        private IDSPlatformHelper m_iDSPlatformHelper;
        private IControlDeskBusConfigurationAdapterEvents m_iControlDeskAdapterEvents = null;
        private System.Windows.Forms.Timer tmrCheckValues;
        private static bool m_bApplicationIsRunning;
        private static string m_strSDFFilePath;
        private static string m_strBoardName;
        private IBnErrorHandler m_ErrorHandler = null;

        //CD interfaces
        private _Application m_Application;
        private torneTec.VariableManager.VariableBrowser m_VariableBrowser = null;
        private DSIComponent m_DSIComponent;
        private DSIParserInterface m_DSIParserInterface;
		#endregion
		
        #region classes

        private class VariableInfo
        {
            #region constructors

            /// <summary>
            /// constructor for the class VariableInfo
            /// </summary>
            /// <param name="iVCR">the IBnValueChangedReceiver to whom the ValueChanged event has to fired </param>
            /// <param name="strVP">the variable path</param>
            /// <param name="objVV">the value of the variable</param>
            public VariableInfo(IBnValueChangedReceiver iVCR, string strVP, object objVV)
            {
                iValueChangedReceiver = iVCR;
                objVariableValue = objVV;
                strVariablePath = strVP;
                //Initialising to a non-negative value to ensure that read is tried atleast once.
                uiReadTriesFailuresAllowed = 5;
                bToBeRemoved = false;
            }

            #endregion

            #region public variables

            /// <summary>
            /// The IBnValueChangedReceiver to whom the ValueChanged event is to be fired if the value changes
            /// </summary>
            public IBnValueChangedReceiver iValueChangedReceiver;

            /// <summary>
            /// The variable path for this variable
            /// </summary>
            public string strVariablePath;

            /// <summary>
            /// Object to hold the variable value
            /// </summary>
            public Object objVariableValue;

            /// <summary>
            /// The number of times read operation is tried
            /// </summary>
            public int uiReadTriesFailuresAllowed;
                        
            /// <summary>
            /// boolean specifying whether the variable has to be removed from the list
            /// </summary>
            public bool bToBeRemoved;
            
            #endregion
        }

        #endregion
		
		#region constructor

        /// <summary>
        /// default constructor for class BusNavigatorValueAccessCD
        /// </summary>

        public BusNavigatorValueAccessCD()
        {        
            //initialise the list of variables being watched 
            m_lstVariableInfo = new List<VariableInfo>();

            m_iDSParAccess = null;
            m_bApplicationIsRunning = false;
            m_strSDFFilePath = null;
            m_strBoardName = null;

            m_ReadWriteLock = new object();
            //set the timer interface 
            InitialiseTimer();
        }

        /// <summary>
        /// Method to initialise the timer
        /// This method has to be called only from the constructor 
        /// </summary>
        private void InitialiseTimer()
        {
                tmrCheckValues = new System.Windows.Forms.Timer();
                tmrCheckValues.Interval = m_TimeOut_Initial;
                tmrCheckValues.Tick += new EventHandler(tmr_Callback);
        }

        /// <summary>
        /// methos to evaluate the timer interval
        /// </summary>
        /// <param name="toBeStarted"> boolean parameter indicating whether the timer has to be started or stopped</param>
        private void EvaluateTimer(bool toBeStarted)
        {
            if(toBeStarted == true)
            {
                // The timer starts only when it is idle, an application is running and at least
                // one variable is watched. The first tick comes after 500 ms, and every later tick
                // after 3000 ms (set in tmr_Callback).
                if (tmrCheckValues.Enabled == false && m_bApplicationIsRunning && m_lstVariableInfo.Count > 0)
                {
                    //Start the timer with the 500 ms after which the first change event has to be notified to the restructure Inspector
					tmrCheckValues.Interval = m_TimeOut_Initial;
                    tmrCheckValues.Enabled = true;
                    tmrCheckValues.Start();
                }
            }
            else
            {
                // The timer stops only if nothing is left to poll or no application is running.
                // Callers pass false after removals and at each tick.
                if (!m_bApplicationIsRunning || m_lstVariableInfo.Count == 0)
                {
                    tmrCheckValues.Enabled = false;
                    tmrCheckValues.Stop();               
                }
            }
        }

      

        private void tmr_Callback(System.Object sender, System.EventArgs e)
        {


            try
            {
                //Update the interval for checking the values to 3000ms
                tmrCheckValues.Interval = m_TimeOut_Default;
                //evaluate the timer
                EvaluateTimer(false);

                // EvaluateTimer(false) may just have disabled the timer (no application, or an
                // empty list). In that case the tick does nothing.
                if (tmrCheckValues.Enabled == false)
                    return;

                allVariablesUnreadable = true;

                // This is the same lock object used by Add, Remove and OnRTApplStopped, so the
                // list cannot change during the foreach.
                lock (m_lstVariableInfo)
                {
                    object objVariableValue = null;


                    foreach(VariableInfo varInfo in m_lstVariableInfo)
                    {
                        // try to evaluate the variable value for maxVariableReadRetries times. Any successful read will terminate the loop
                        while (ReadValue(out objVariableValue,varInfo.strVariablePath, true) == false && varInfo.uiReadTriesFailuresAllowed > 0)
                        {
                            varInfo.uiReadTriesFailuresAllowed--;

                            // allow app to switch context incase ReadValue returns immediately. This can happen on late generation of hardware fault detection
                            Thread.Sleep(100);
                        }

                        // no. of Tries exceeded !
                        if (varInfo.uiReadTriesFailuresAllowed == 0)
                        {
                            // check if runnig application is inaccessible
                            if (((IControlDeskPlatformInfo)this).IsApplicationRunningOnPlatform(m_strBoardName, m_strSDFFilePath) == false)
                            {
                                // The tick ends here without calling FinishReadingAndWriting and
                                // without removing any entries. The list stays intact for the
                                // adapter to handle the hardware error.
                                m_iControlDeskAdapterEvents.OnHardwareInaccessibleError();
                                return;
                            }
                            else
                            {
                                // log file: this variable is removed from watching.
                                BusNavigatorErrorHandlerCD.AddToLogFile(Convert.ToInt32(ControlDeskErrorID.VARIABLE_READ_FAILED), Severity.BN_SEVERITY_ERROR, varInfo.strVariablePath);
                                // Entries are only flagged during the foreach. Removing them
                                // inside the loop would invalidate the enumerator, so removal is
                                // done after the pass.
                                varInfo.bToBeRemoved = true; // remove it from being watched.

                            }
                        }
                        else
                        {
                            varInfo.uiReadTriesFailuresAllowed = 5; // initialise for the next loop
                            // A single successful read in the pass keeps flagged removals
                            // selective. If no variable could be read at all, the whole list is
                            // cleared below instead.
                            allVariablesUnreadable = false;
                            // Only integer and floating types are compared and reported. Values of
                            // any other type are read but never raise OnValueChanged and never
                            // update the stored value.
                            if (objVariableValue.GetType().Equals(typeof(Byte)) ||
                                objVariableValue.GetType().Equals(typeof(Int16)) ||
                                objVariableValue.GetType().Equals(typeof(Int32)) ||
                                objVariableValue.GetType().Equals(typeof(Int64)))
                            {
                                // The stored value starts as null (the watcher is added with
                                // null), so the first successful read always fires OnValueChanged.
                                // Integers are compared as Int64, so a Byte 5 and an Int32 5 count
                                // as equal.
                                if ((varInfo.objVariableValue == null) ||
                                    (Convert.ToInt64(objVariableValue) != Convert.ToInt64(varInfo.objVariableValue)))
                                {
                                    varInfo.objVariableValue = objVariableValue;
                                    // Receivers get the path with all quotes removed. For example,
                                    // "a"/"b" is reported as a/b, which is the form callers passed
                                    // in.
                                    varInfo.iValueChangedReceiver.OnValueChanged(objVariableValue, varInfo.strVariablePath.Replace("\"",""));
                                }
                            }

                            else if (objVariableValue.GetType().Equals(typeof(Single)) ||
                                      objVariableValue.GetType().Equals(typeof(Double)))
                            {
                                if ((varInfo.objVariableValue == null) ||
                                    (Convert.ToDouble(objVariableValue) != Convert.ToDouble(varInfo.objVariableValue)))
                                {
                                    varInfo.objVariableValue = objVariableValue;
                                    varInfo.iValueChangedReceiver.OnValueChanged(objVariableValue, varInfo.strVariablePath.Replace("\"", ""));
                                }
                            }
                        }
                    }
                    //Finish the transaction so that the variables will be released by the automation interface
                    //util the next transaction,starts
                    m_iDSParAccess.FinishReadingAndWriting();
                    if (allVariablesUnreadable == false)
                    {
                        for (int i = 0; i < m_lstVariableInfo.Count; i++)
                        {
                            if (m_lstVariableInfo[i].bToBeRemoved == true)
                            {
                                m_lstVariableInfo.RemoveAt(i);
                                // The index is stepped back after RemoveAt so the element that
                                // shifted into slot i is not skipped.
                                i--;
                            }
                        }
                    }
                    else
                    {
                        // Every watched variable failed in this tick, so the whole list is
                        // dropped. The next tick then stops the timer because Count is 0.
                        m_lstVariableInfo.Clear();
                    }


                } // End lock (m_lstVariableInfo)

            }
            catch
            {
                BusNavigatorErrorHandlerCD.AddToLogFile(Convert.ToInt32(ControlDeskErrorID.UNHANDLED_ERROR), Severity.BN_SEVERITY_ERROR);
                BusNavigatorErrorHandlerCD.ShowError(Convert.ToInt32(ControlDeskErrorID.UNHANDLED_ERROR), DialogFormat.BN_DF_ERROR);
               
            }
            
        }

        /// <summary>
        /// Reads a variable value from the platform.
        /// </summary>
        /// <param name="Value">The value read from the variable path.</param>
        /// <param name="VariablePath">The variable path of the variable to be read.</param>
        /// <returns>Returns true if reading was successful, otherwise false.</returns>
        private bool ReadValue(out object Value, string VariablePath)
        {
            return ReadValue(out Value, VariablePath, false);
        }

        /// <summary>
        /// Reads a variable value from the platform.
        /// </summary>
        /// <param name="Value">The value read from the variable path.</param>
        /// <param name="VariablePath">The variable path of the variable to be read.</param>
        /// <param name="CalledFromVariableWatcher">indicates whether the API is called from the timer variable</param>
        /// <returns>Returns true if reading was successful, otherwise false.</returns>
        private bool ReadValue(out object Value, string VariablePath, bool CalledFromVariableWatcher)
        {
            Value = null;

            if (m_iDSParAccess != null)
            {
                try
                {
                    // Reads and writes are serialized on one static lock object, which the
                    // constructor replaces with a new object for each instance created.
                    lock (m_ReadWriteLock)
                    {
                        if (m_bApplicationIsRunning == true)
                        {
                            // Watcher reads pass 0 as the last argument so the previously
                            // allocated value storage is overwritten. The interactive path passes
                            // 1.
                            if (CalledFromVariableWatcher == false)
                                m_iDSParAccess.ReadParameter2(VariablePath, ref Value, 1);

                            else // This read has been made from the variablewatcher and hence the memory allocated for storing the previous value has 
                            // to be overwritten with the new value. if lazyreads is set to true then a shallow copy is made and hence a memory leak results
                                m_iDSParAccess.ReadParameter2(VariablePath, ref Value, 0);
                        }

                    }
                }
                catch (Exception) // If a Read fails then the parameteraccess interface has to be refreshed
                {
                    if (CalledFromVariableWatcher == false)
                        BusNavigatorErrorHandlerCD.AddToLogFile(Convert.ToInt32(ControlDeskErrorID.VARIABLE_READ_FAILED), Severity.BN_SEVERITY_ERROR, VariablePath);

                }
            }
            // Success is defined only as a non-null value. A read skipped because no application
            // is running, or one that threw, returns false.
            if (Value != null)
                return true;

            else
                return false;
        }
        
        /// <summary>
        /// Writes a variable value.
        /// </summary>
        /// <param name="Value">The value of the variable.</param>
        /// <param name="VariablePath">Variable path as a string</param>
        /// <returns>Returns true if writing was successful, otherwise false.</returns>
        bool IBnValueAccess.WriteValue(object Value, string VariablePath)
        {
            bool bIsWriteSuccesfull = false;
            try
            {
                if (m_iDSParAccess != null)
                {
                    // Unquoted paths are converted into the quoted segment form. For example, a/b
                    // becomes "a"/"b". Paths that already start with a quote are used unchanged.
                    if (!VariablePath.StartsWith("\""))
                    {
                        VariablePath = VariablePath.Insert(0, "\"");
                        VariablePath = VariablePath.Replace("/", "\"/\"");
                        VariablePath = VariablePath.Insert(VariablePath.Length, "\"");
                    }

                    try
                    {
                        lock (m_ReadWriteLock)
                        {
                            if (m_bApplicationIsRunning == true)
                            {
                                m_iDSParAccess.WriteParameter2(VariablePath, Value, 1);
                                bIsWriteSuccesfull = true;
                            }
                        }
                    }
                    catch (Exception )//If a Write fails then the parameteraccess interface has to be refreshed
                    {
                        bIsWriteSuccesfull = false;
                    }
                }
                return bIsWriteSuccesfull;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// adds a variable and the value changed receiver to the list of variables whose value has to be monitored
        /// </summary>
        /// <param name="ValueChangedReceiver"> Instance of <see cref="IBnValueChangedReceiver"/> to be notified of value changes.</param>
        /// <param name="VariablePath">Variable path as a string</param>
        void IBnValueAccess.AddVariableWatcher(IBnValueChangedReceiver ValueChangedReceiver, string VariablePath)
        {

            lock (m_lstVariableInfo)
            {
                try
                {
                    Object objVariableValue = null;
                    bool bVariableAlreadyWatched = false;
                    if (!VariablePath.StartsWith("\""))
                    {
                        VariablePath = VariablePath.Insert(0, "\"");
                        VariablePath = VariablePath.Replace("/", "\"/\"");
                        VariablePath = VariablePath.Insert(VariablePath.Length, "\"");
                    }
                    foreach (VariableInfo vi in m_lstVariableInfo)
                    {
                        // A duplicate means the same receiver object and the same path, compared
                        // case-insensitively with quotes ignored. The same path watched by
                        // different receivers is kept twice.
                        if (Object.ReferenceEquals(ValueChangedReceiver, vi.iValueChangedReceiver) &&
                            String.Compare(VariablePath.Replace("\"", ""), vi.strVariablePath.Replace("\"", ""), true) == 0)
                        {
                            bVariableAlreadyWatched = true;
                            break;
                        }
                    }

                    if (bVariableAlreadyWatched == false)
                    {
                        // We 'll try the read 5 times before considering a read as failure.
                        // Note the uiReadTriesFailuresAllowed value is also initialised to 5. The
                        // initialisation is done to implement retries.
                        int WatchReadTries = 5;
                        // With 5 tries, the value is 0 only if all 6 reads failed. Any earlier
                        // success leaves it above 0 and the variable is added.
                        while (ReadValue(out objVariableValue, VariablePath) == false && WatchReadTries > 0)
                            WatchReadTries--;
                        if (WatchReadTries != 0)
                        {
                            m_lstVariableInfo.Add(new VariableInfo(ValueChangedReceiver, VariablePath, null));
                        }
                    }
                }
                catch (Exception)
                { }


            } // End lock (m_lstVariableInfo)
            // Called outside the lock because it only starts the timer; the list itself is not
            // modified here.
            EvaluateTimer(true);

        }


        /// <summary>
        /// removes the variable and the valuechanged receiver from the list to variables to be watched
        /// </summary>
        /// <param name="ValueChangedReceiver"> Instance of <see cref="IBnValueChangedReceiver"/> to be notified of value changes.</param>
        /// <param name="VariablePath">Variable path as a string</param>
        void IBnValueAccess.RemoveVariableWatcher(IBnValueChangedReceiver ValueChangedReceiver, string VariablePath)
        {
            lock (m_lstVariableInfo) // Lock m_lstVariableInfo
            {
                try
                {
                    for (int i = 0; i < m_lstVariableInfo.Count; i++)
                    {
                        if (Object.ReferenceEquals(ValueChangedReceiver, m_lstVariableInfo[i].iValueChangedReceiver) &&
                            String.Compare(VariablePath, m_lstVariableInfo[i].strVariablePath.Replace("\"", ""), true) == 0)
                        {
                            m_lstVariableInfo.RemoveAt(i);
                            break;
                        }
                    }
                }
                catch (Exception )
                {
                  
                }
            } // End lock (m_lstVariableInfo)
            EvaluateTimer(false);

        }

        /// <summary>
        /// Reads the value of  variable on the ECU aquired by ControlDesk.
        /// </summary>
        /// <param name="Value">The value read from the variable path.</param>
        /// <param name="VariablePath">The variable path as a string.</param>
        /// <returns></returns>
        bool IBnValueAccess.ReadValue(out object Value, string VariablePath)
        {
            try
            {
                if (m_bApplicationIsRunning == false)
                {
                    Value = null;
                    return false;
                }
                if (!VariablePath.StartsWith("\""))
                {
                    VariablePath = VariablePath.Insert(0, "\"");
                    VariablePath = VariablePath.Replace("/", "\"/\"");
                    VariablePath = VariablePath.Insert(VariablePath.Length, "\"");
                }
                if (ReadValue(out Value, VariablePath) == true)
                {
                    return true;
                }
                else
                    return false;
            }
            catch (Exception)
            {
                Value = null;
                return false;
            }
        }
       
        /// <summary>
        /// Returns the current board name
        /// It does not return the friendly name but the unique name(hostname)
        /// </summary>
        /// <param name="strCurrentBoard"> The current board name</param>
        /// <returns>Returns whether the function succeeded or not</returns>
        bool IControlDeskPlatformInfo.GetCurrentBoard(out string strCurrentBoard)
        {
            strCurrentBoard = "";
            bool bReturn = false;
            try
            {
                if (m_iDSParAccess == null)
                {
                    return false;
                }
                m_iDSParAccess.GetPlatformName(ref strCurrentBoard);
                bReturn = true;

            }
            catch (Exception )
            {
                BusNavigatorErrorHandlerCD.AddToLogFile(Convert.ToInt32(ControlDeskErrorID.GET_PLATFORM_NAME_FAILED), Severity.BN_SEVERITY_ERROR);
                bReturn = false;
            }

            return bReturn;
        }

        /// <summary>
        /// Query to ControlDesk whether a variable animation is running or not.
        /// </summary>
        /// <returns></returns>
        bool IControlDeskPlatformInfo.AnimationIsRunning()
        {
            try
            {
                // A value of 2 is the only one treated as running. If m_iDSParAccess is null, the
                // NullReferenceException is caught and false is returned.
                return (m_iDSParAccess.AnimationIsRunning == 2);
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the list of connected registered platforms in the ControlDesk system.
        /// </summary>
        /// <param name="pvarPlatforms">List of all connected registered platforms as a safe array.</param>
        /// <returns>Returns whether the function succeeded or not</returns>
        bool IControlDeskPlatformInfo.GetRegisteredPlatforms(out object pvarPlatforms)
        {
            pvarPlatforms = null;
            if (m_iDSPlatformHelper == null)
            {
                BusNavigatorErrorHandlerCD.AddToLogFile(Convert.ToInt32(ControlDeskErrorID.UNHANDLED_ERROR), Severity.BN_SEVERITY_ERROR);
                return false;
            }
            try
            {
                m_iDSPlatformHelper.GetRegisteredPlatforms(ref pvarPlatforms);

            }
            catch (Exception )
            {
                BusNavigatorErrorHandlerCD.AddToLogFile(Convert.ToInt32(ControlDeskErrorID.GET_REGISTERED_PLATFORMS_FAILED), Severity.BN_SEVERITY_ERROR);
                return false;
            }

            return true;
        }
      
        

        /// <summary>
        /// Checks, whether the referred app is running on the referred platform
        /// </summary>
        /// <param name="Platform">platform name</param>
        /// <param name="ApplNameAndPath">application file name and path</param>
        /// <returns>
        /// Returns whether the function succeeded or not
        /// </returns>
        bool IControlDeskPlatformInfo.IsApplicationRunningOnPlatform(string Platform, string ApplNameAndPath)
        {

            if (String.IsNullOrEmpty(Platform) || String.IsNullOrEmpty(ApplNameAndPath))
            {
                BusNavigatorErrorHandlerCD.AddToLogFile(Convert.ToInt32(ControlDeskErrorID.UNHANDLED_ERROR), Severity.BN_SEVERITY_ERROR);
                return false;
            }

            // checking platform since when it was called from validate platform, Platform parameter 
            // might be just non empty string.
            if (m_iDSPlatformHelper != null)
            {
                // Platform must not be NoBoard, otherwise the ControlDesk interfaces will not give valid return value
                if (String.Compare(Platform, "NoBoard", true) == 0)
                    return false;

                int Acquire = 0;

                try
                {
                    m_iDSPlatformHelper.IsAppRunningOnPlatform(Platform, ApplNameAndPath, ref Acquire);
                    // Only 1 counts as running. Any other value written to Acquire gives false.
                    if (Acquire == 1)
                        return true;

                    else
                        return false;
                }
                catch (Exception )
                {
                    BusNavigatorErrorHandlerCD.AddToLogFile(Convert.ToInt32(ControlDeskErrorID.UNHANDLED_ERROR), Severity.BN_SEVERITY_ERROR);
                    return false;
                }
            }
            return false;
        }
  
        /// <summary>
        /// Prepares the read and write access for the application loaded on the platform
        /// </summary>
        /// <param name="SDFFilePath">The path of the SDF.</param>
        /// <param name="BoardName">The board name.</param>
        /// <returns>
        /// Returns whether the function succeeded or not
        /// </returns>
        bool IControlDeskPlatformInfo.OnRTApplLoaded(string SDFFilePath, string BoardName)
        {
            if (String.IsNullOrEmpty(BoardName) || File.Exists(SDFFilePath) == false)
            {
                return false;
            }
          

            try
            {
                m_strSDFFilePath = SDFFilePath;
                m_strBoardName = BoardName;

                // NoBoard and SIMULINK loads prepare access but leave m_bApplicationIsRunning
                // false, so reads, writes and polling stay disabled. The board name is normalised
                // to "NoBoard".
                if (String.Compare(BoardName, "NoBoard", true) == 0 || String.Compare(BoardName, "SIMULINK", true) == 0)
                {
                    m_bApplicationIsRunning = false;
                    m_strBoardName = "NoBoard";
                    try
                    {
            
                        m_iDSParAccess.PrepareToReadAndWrite2(m_strSDFFilePath);
                        string strBoardName = String.Empty;
                        ((IControlDeskPlatformInfo)this).GetCurrentBoard(out strBoardName);
                        // The platform reported after PrepareToReadAndWrite2 must also be NoBoard,
                        // otherwise the load is rejected.
                        if (String.Compare("NoBoard", strBoardName, true) != 0)
                            return false;
                    }
                    catch
                    {
                        return false;
                    }
                  
                    return true;
                }

                try
                {
                    m_iDSParAccess.PrepareToReadAndWrite2(m_strSDFFilePath);
                }
                catch
                {
                    // One immediate retry is made. A second failure propagates to the outer catch,
                    // which marks the application as not running.
                    m_iDSParAccess.PrepareToReadAndWrite2(m_strSDFFilePath);
                }

                m_bApplicationIsRunning = true;
            }
            catch (Exception )
            {
                m_bApplicationIsRunning = false;
                BusNavigatorErrorHandlerCD.AddToLogFile(Convert.ToInt32(ControlDeskErrorID.UNHANDLED_ERROR), Severity.BN_SEVERITY_ERROR);
                return false;
            }

            

            return true;
        }
        
        /// <summary>
        /// force stop all the activities on the RT application, which is just stopped
        /// </summary>
        /// <param name="BoardName">The board name</param>
        /// <returns>
        /// Returns whether the function succeeded or not
        /// </returns>
        bool IControlDeskPlatformInfo.OnRTApplStopped(string BoardName)
        {
            if (String.IsNullOrEmpty(BoardName))
                return false;

            try
            {

                // Only a stop for the board currently loaded has any effect. Other board names
                // return true without changing anything.
                if (m_bApplicationIsRunning == true && String.Compare(BoardName, m_strBoardName, true) == 0)
                {
                    if (tmrCheckValues.Enabled == true)
                    {
                        tmrCheckValues.Enabled = false;
                        tmrCheckValues.Stop();
                    }
                    //Finish the read write transactions
                    m_iDSParAccess.ClearParameters();
                    m_iDSParAccess.FinishReadingAndWriting();

                    m_bApplicationIsRunning = false;
                    m_strSDFFilePath = null;
                    m_strBoardName = null;

                    if (m_lstVariableInfo != null)
                    {
                        lock (m_lstVariableInfo)
                        {
                            m_lstVariableInfo.Clear();
                        }
                    }
                }

            }
            catch (Exception)
            {
                BusNavigatorErrorHandlerCD.AddToLogFile(Convert.ToInt32(ControlDeskErrorID.UNHANDLED_ERROR), Severity.BN_SEVERITY_ERROR);
                return false;
            }

            return true;
        }
        void IControlDeskPlatformInfo.SetErrorHandler(IBnErrorHandler ErrorHandler)
        {
            if (ErrorHandler == null)
                return;
            // The first non-null handler set wins. Later calls never replace it.
            if (BusNavigatorErrorHandlerCD.Errorhandler == null)
                BusNavigatorErrorHandlerCD.Errorhandler = ErrorHandler;
        }

        /// <summary>
        /// This method fetches the ControlDesk interfaces that are required in subsequent Api calls.
        /// </summary>
        /// <param name="Swamp_ApplicationPtr"> A reference to the Swamp interface</param>
        /// <param name="AdapterEvents">A reference to the ControlDesk adapter</param>
        /// <returns>
        /// Returns whether the function succeeded or not
        /// </returns>
        bool IControlDeskPlatformInfo.InitValueAccess(Object Swamp_ApplicationPtr, IControlDeskBusConfigurationAdapterEvents AdapterEvents)
        {
            if (Swamp_ApplicationPtr == null || AdapterEvents == null)
                return false;
            try
            {
                m_Application = (_Application)Swamp_ApplicationPtr;

                //Get the hierarchy browser component
                m_DSIComponent = (DSIComponent)m_Application.get_GetComponent("HierarchyBrowser.Component");

                // Get the VariableBrowser component

                m_VariableBrowser = (VariableBrowser)m_DSIComponent.GetComponentInterfaceByString("{F760D744-0B39-11D2-9546-00609777269C}");


                // Get the ParAccess interface
                m_iDSParAccess = (DSParAccess)m_VariableBrowser.GetInterfaceByString("{86DB47F6-E6D9-4B49-8800-C9700D06DA1C}");

                // Instantiate the DSPlatformHelper class to get hold of useful functions in the IDSPlatformHelper interface
                DSPlatformHelperClass platform = new DSPlatformHelperClass();
                platform.Init();
                m_iDSPlatformHelper = platform;
                m_iControlDeskAdapterEvents = AdapterEvents;


                return true;
            }
            catch (Exception)
            {
                BusNavigatorErrorHandlerCD.AddToLogFile(Convert.ToInt32(ControlDeskErrorID.ACQUIRING_COM_INTERFACE_BROWSER_FAILED), Severity.BN_SEVERITY_ERROR);
                return false;
            }
        }
     
        
        /// <summary>
        /// Load the application into ControlDesk and register the Platform
        /// </summary>
        /// <param name="SDFFilePath">The path of the SDF.</param>
        /// <param name="BoardName">The board name.</param>
        /// <returns></returns>
        bool IControlDeskPlatformInfo.LoadApplication(string SDFFilePath, ref string BoardName)
        {
            if (File.Exists(SDFFilePath) == false || String.IsNullOrEmpty(BoardName))
                return false;

            try
            {
                //We need the TRCParser Component to load an application in ControlDesk

                m_DSIComponent = (DSIComponent)m_Application.get_GetComponent("TrcParser.Component");

                //Get a parser interface from the TRCParser component
                m_DSIParserInterface = (DSIParserInterface)m_DSIComponent.GetComponentInterfaceByString("{20285603-5749-11D1-9806-00609777269C}");


                // This gets a instance a TRCTree component. TRCTree contains the Datamodel(all the buttons,labelled value displays are treated as signals)
                if (m_DSIParserInterface.Load(SDFFilePath) != 0)
                {
                    return false;
                }

                if (m_VariableBrowser.AssignPlatform(SDFFilePath, BoardName) == false)
                {
                    return false;
                }

                // BoardName is replaced by the name the signal tree assigned, which may differ
                // from the one passed in.
                BoardName = m_VariableBrowser.SignalTrees.Item(SDFFilePath).BoardName;
                return true;

            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// This method returns the sampling rate of the ECU. 
        /// </summary>
        /// <param name="SamplingRate">Sampling rate of the ECU.</param>
        /// <returns>Returns whether the function succeeded or not</returns>
        bool IControlDeskPlatformInfo.GetSamplingRate(out double SamplingRate)
        {
            SamplingRate = 0;
            DSParAccess ParAccess = null;
            DSITrcTree TrcTree = null;
            TrcKeywords Keywords = null;
            try
            {
                if (m_Application == null)
                {
                    SamplingRate = 0;
                    return false;
                }
                    
                if (m_iDSParAccess == null)
                {
                    SamplingRate = 0;
                    return false;
                }
                    
                else
                    ParAccess = m_iDSParAccess;
                    if (ParAccess == null)
                    {
                        SamplingRate = 0;
                        return false;
                    }
                else
                    TrcTree = (DSITrcTree)m_iDSParAccess.TrcTree;
                    if(TrcTree == null)
                    {
                        SamplingRate = 0;
                        return false;
                    }

                else
                    Keywords = TrcTree.Keywords;
                    if(Keywords == null)
                    {
                        SamplingRate = 0;
                        return false;
                    }

                // The value comes from get_SamplingPeriod(0) as it stands.
                SamplingRate = Keywords.get_SamplingPeriod(0);
                
            }
            catch (Exception)
            {
                SamplingRate = 0;
                return false;
            }
            return true;
        }

        private string FindAndAllocateFreeRawMessage(string StartPathFreeRawMessages)
        {
            string strFreeRawMsg = "";
            if (m_Application == null)
                return strFreeRawMsg;

            DSIComponent SWAMPComponent = null;
            DSITrcTree TrcSignalTree = null;
           DSITrcNode TrcNode = null;
            TrcNodes ChildNodes = null;
            DSParAccess ParAccess = null;
            
            try
            {
                SWAMPComponent = (DSIComponent)m_Application.get_GetComponent("TrcParser.Component");
                ParAccess = m_iDSParAccess;
            }
            catch (Exception)
            {
                BusNavigatorErrorHandlerCD.AddToLogFile(Convert.ToInt32(ControlDeskErrorID.UNHANDLED_ERROR), Severity.BN_SEVERITY_ERROR);
                BusNavigatorErrorHandlerCD.ShowError(Convert.ToInt32(ControlDeskErrorID.UNHANDLED_ERROR), DialogFormat.BN_DF_ERROR);
                return strFreeRawMsg;
            }

            if (SWAMPComponent == null || ParAccess == null)
            {
                BusNavigatorErrorHandlerCD.AddToLogFile(Convert.ToInt32(ControlDeskErrorID.UNHANDLED_ERROR), Severity.BN_SEVERITY_ERROR);
                BusNavigatorErrorHandlerCD.ShowError(Convert.ToInt32(ControlDeskErrorID.UNHANDLED_ERROR), DialogFormat.BN_DF_ERROR);
                return strFreeRawMsg;
            }

            string strTreePath = StartPathFreeRawMessages + "/RT/FreeRawMessages";
            // Converts the slash path into the quoted segment form expected by GetNodeByName.
            strTreePath = "\"" + strTreePath.Replace("/", "\"/\"") + "\"";
            try
            {
                TrcSignalTree = (DSITrcTree)ParAccess.TrcTree;

                TrcNode = TrcSignalTree.GetNodeByName (strTreePath);
                ChildNodes = TrcNode.ChildNodes;
                int n = ChildNodes.Count;

                // we have to check which is the first unallocated message name in the stream
                // replay messages, which is a branch of the tree where free raw messages are contained
                for (int i = 0; i < n; ++i)
                {
                    TrcNode = ChildNodes.Item(i);
                    strTreePath = TrcNode.GetPathName();
                    // Each child's TX/APPLIDX acts as an allocation flag, where 0 means free and 1
                    // means taken.
                    strTreePath = strTreePath + "/\"TX\"/\"APPLIDX\"";
                    object objAppIdx;
                    // Read-check-write is not atomic, but the first child whose flag reads 0 and
                    // accepts a write of 1 is claimed. If none does, an empty string is returned.
                    if (((IBnValueAccess)this).ReadValue(out objAppIdx, strTreePath) == true &&
                        Convert.ToInt32(objAppIdx) == 0 &&
                        ((IBnValueAccess)this).WriteValue(1, strTreePath) == true)
                    {
                        // the free message has been allocated
                        strFreeRawMsg = TrcNode.GetPathName();
                        break;
                    }
                }
                return strFreeRawMsg;
            }
            catch (Exception )
            {
                BusNavigatorErrorHandlerCD.AddToLogFile(Convert.ToInt32(ControlDeskErrorID.UNHANDLED_ERROR), Severity.BN_SEVERITY_ERROR);
                BusNavigatorErrorHandlerCD.ShowError(Convert.ToInt32(ControlDeskErrorID.UNHANDLED_ERROR), DialogFormat.BN_DF_ERROR);
                return strFreeRawMsg;
            }
        }

        bool IBnFreeRawMessageProvider.AllocateFreeRawMessages(IBnVariable VariablePath, string ReplayStartPath, int NumberOfMessages)
        {
            if (VariablePath == null || string.IsNullOrEmpty(ReplayStartPath) || NumberOfMessages == 0)
                return false;

            if (string.IsNullOrEmpty(m_strSDFFilePath) || string.IsNullOrEmpty(m_strBoardName))
                return false;

            if (m_bApplicationIsRunning == false)
                return false;
            if (((IControlDeskPlatformInfo)this).IsApplicationRunningOnPlatform(m_strBoardName, m_strSDFFilePath) == false)
                return false;

             VariablePath.TrcPath = FindAndAllocateFreeRawMessage(ReplayStartPath);
             // An empty path means no slot could be claimed, or an error was logged.
             if (VariablePath.TrcPath != "")
                 return true;
             else
                 return false;
        }

        bool IBnFreeRawMessageProvider.DeAllocateFreeRawMessages(IBnVariable VariablePath)
        {
            if (VariablePath == null)
                return false;

            if (string.IsNullOrEmpty(m_strSDFFilePath) || string.IsNullOrEmpty(m_strBoardName))
                return false;

            // If no application is running there is nothing to release, so the call counts as
            // success.
            if (m_bApplicationIsRunning == false)
                return true;
            if (((IControlDeskPlatformInfo)this).IsApplicationRunningOnPlatform(m_strBoardName, m_strSDFFilePath) == false)
                return true;

            string strPath = VariablePath.TrcPath;
            if (!VariablePath.TrcPath.StartsWith("\""))
            {
                strPath = "\"" + VariablePath.TrcPath.Replace("/", "\"/\"") + "\"";
            }
            strPath += "/\"TX\"/\"APPLIDX\"";
            
            try
            {
                object acquireVar;
                if (((IBnValueAccess)this).ReadValue(out acquireVar, strPath) == true)
                {
                    // Only a flag reading 1 is reset to 0. Any other value is left as it is and
                    // reported as success.
                    if (Convert.ToInt32(acquireVar) == 1)
                    {
                        if (((IBnValueAccess)this).WriteValue( 0, strPath) == true)
                        {
                            return true;
                        }
                        else
                            return false;
                    }
                    else
                        return true;
                }
                else
                    return true; // There might have been an exception during acquisition readvalue
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void Dispose()
        {
                    // This is cleared first so that any read or write racing with disposal is
                    // skipped by the running check.
                    m_bApplicationIsRunning = false;
                    if (tmrCheckValues != null)
                    {
                        tmrCheckValues.Enabled = false;
                        tmrCheckValues.Stop();
                        tmrCheckValues.Dispose();
                        tmrCheckValues = null;
                    }
                    
                    // The references that are COM objects are released explicitly. GC.Collect then finalises any
                    // remaining runtime-callable wrappers.
                    if (m_VariableBrowser != null)
                    {
                        if (Marshal.IsComObject(m_VariableBrowser)) Marshal.ReleaseComObject(m_VariableBrowser);
                        m_VariableBrowser = null;
                    }
                    if (m_DSIComponent != null)
                    {
                        if (Marshal.IsComObject(m_DSIComponent)) Marshal.ReleaseComObject(m_DSIComponent);
                        m_DSIComponent = null;
                    }
                    if (m_DSIParserInterface != null)
                    {
                        if (Marshal.IsComObject(m_DSIParserInterface)) Marshal.ReleaseComObject(m_DSIParserInterface);
                        m_DSIParserInterface = null;
                    }
                    if (m_iDSParAccess != null)
                    {
                        if (Marshal.IsComObject(m_iDSParAccess)) Marshal.ReleaseComObject(m_iDSParAccess);
                        m_iDSParAccess = null;
                    }
                    GC.Collect();
        }

        public string GetBoardName(string NodeName)
        {
            string strBoardName = "";
            if (m_iDSPlatformHelper != null)
            {
                string[] nodeNameArray = { string.Empty };
                string[] boardTypes = { string.Empty };

                // return variant to get the board names. VT_ARRAY | VT_BSTR

                object nodenames = new object();

                // return variant to get the board types VT_ARRAY | VT_BSTR

                object boardtypes = new object();

                // The node and type arrays are parallel, so index i of the node names matches
                // index i of the board types.
                m_iDSPlatformHelper.GetMPBoards(m_strSDFFilePath, ref nodenames, ref boardtypes);
                if ((nodenames != null) && (boardtypes != null))
                {
                    nodeNameArray = (string[])nodenames;
                    boardTypes = (string[])boardtypes;
                    for (int i = 0; i < nodeNameArray.Length; i++)
                    {
                        string strnodename = nodeNameArray[i];
                        strnodename = strnodename.ToLower();

                        NodeName = NodeName.ToLower();
                        // The match is case-insensitive through lowercase conversion. An empty
                        // string is returned if nothing matches.
                        if (strnodename.Equals(NodeName))
                        {
                            strBoardName = boardTypes[i];
                            break;
                        }
                    }
                }

            }
            return strBoardName;
        }  

		#endregion
    }
}
