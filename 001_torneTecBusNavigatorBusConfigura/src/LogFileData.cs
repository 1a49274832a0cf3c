/*
 * Reads CAN and LIN log files through LogFileHelper to prepare replay data. GetSections opens
 * LogFilePath and keeps one SessionData per section across calls. ParseLogFile opens a given path
 * and groups one section's frames by controller. Both overwrite the shared cookie that Cookie
 * exposes, so Cookie reflects the file opened last.
 */
using System.Collections.Generic;
using System.Linq;
using torneTec.BusNavigator.BusNavigatorCommonTypes.LogFile;
using torneTec.BusNavigator.BusConfigurationDocument.Helper.Replay;


namespace torneTec.BusNavigator.BusConfigurationDocument {   
    public class LogFileData {
        private LogFileCookie logFileCookie;
        private int numberOfSections;
        private SessionData[] sessionDataArray;

        public LogFileData() {
            LogFilePath = string.Empty;
        }

        public SessionData ActiveSession { get; set; }
        public string LogFilePath { get; set; }
        public LogFileCookie Cookie {
            get { return logFileCookie; }
        }

        /// <summary>
        /// Returns null for an empty path, for any bus other than CAN or LIN, or when no line
        /// iterator is produced. A non-null result is a deferred query, read only on enumeration.
        /// The path must not be null.
        /// </summary>
        public IEnumerable<ReplayData> ParseLogFile(string logFilePath, int activeSection) {
            var list = new List<ReplayData>();

            if (logFilePath.Length > 0) {
                logFileCookie = LogFileHelper.CreateReadCookie(logFilePath);
                switch (logFileCookie.BusType) {
                    case LogFileBusType.CAN:
                    case LogFileBusType.LIN:
                        var canLines = LogFileHelper.LineIterator(logFileCookie, activeSection, 0.0);                       
                        // Keeps CAN/LIN lines, groups them by controller, and orders both frames
                        // (by Id) and groups (by ControllerID). Each frame gets 1 when not
                        // received and 0 when received; Distinct drops repeats as FrameData
                        // equality defines them.
                        if (canLines != null) return
                            from cl in canLines.Cast<IGenericLogFileLineContainer>()
                            where cl.ContainsBusData(BusNavigatorCommonTypes.Data.BusType.CanLin)
                            group cl by cl.CanLinContainer.CANUniqueID into g
                            select new ReplayData(g.Key, (from c2 in g
                                                          select new FrameData(c2.FrameID, !c2.DirectionRx ? 1 : 0, (int)((ICANLINLogFileLineData)c2).CANUniqueID)).Distinct().OrderBy(x => x.Id)) 
                            into cn
                            orderby cn.ControllerID
                            select cn;                    
                        break;
                    default:
                        break;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the array kept from earlier calls when LogFilePath is empty, the cookie is in
        /// Error state or the bus is neither CAN nor LIN; that array stays null until a first
        /// successful read.
        /// </summary>
        public SessionData[] GetSections() {
            if (!string.IsNullOrEmpty(LogFilePath)) {
                var file = LogFilePath.Trim();
                
                logFileCookie = LogFileHelper.CreateReadCookie(file);
                if (logFileCookie.State != LogFileCookie.LogFileCookieStateEnum.Error) {
                    switch (logFileCookie.BusType) {
                        case LogFileBusType.LIN:
                        case LogFileBusType.CAN:
                            numberOfSections = logFileCookie.NumSections;
                            SessionData[] sessionArray = new SessionData[numberOfSections];
                            // Sections are numbered by position; NumSections 3 gives sessions 0, 1
                            // and 2.
                            for (int section = 0; section < numberOfSections; section++) {
                                SessionData session = new SessionData();
                                LogFileSectionInfo sectionInfo = logFileCookie.SectionInfos[section];
                                session.SectionNumber = section;                               
                                session.Time = sectionInfo.Time;
                                session.Date = sectionInfo.Date;
                                sessionArray[section] = session;
                            }

                            // With zero sections the kept array is left unchanged.
                            if (sessionArray.Length > 0) {
                                if (sessionDataArray != null) {
                                    // The resize only sets the length; the copy below then
                                    // overwrites every slot, so 5 old sessions and 3 new leave
                                    // exactly the 3 new ones.
                                    System.Array.Resize(ref sessionDataArray, numberOfSections);
                                }
                                else {
                                    sessionDataArray = new SessionData[sessionArray.Length];
                                }

                                sessionArray.CopyTo(sessionDataArray, 0);
                            }
                            
                            break;

                        default:
                            break;
                    }
                }
                
            }

            return sessionDataArray;
        }   

        /// <summary>
        /// Succeeds only when the chosen section of srcCookie is written, filtered, to destCookie;
        /// the out path is then the destination's path, otherwise empty.
        /// </summary>
        public bool GenerateFilteredReplayFile(LogFileCookie srcCookie, LogFileCookie destCookie, 
                    IEnumerable<ILogFileFilterCondition> filterConditionList, int activeSection, out string logFileFullPath) {
            bool ok = false;
            logFileFullPath = string.Empty;
                        
            if (LogFileHelper.FilteredLogFileSingleSectionToV10(srcCookie, destCookie, activeSection, filterConditionList)) {
                logFileFullPath = destCookie.LogFilePath;
                ok = true;
            }

            return ok;
        }
    }
}
