/*
 * Builds the manipulation and display variables for one LIN frame from either a transmit or a
 * receive LPDU section of the bus configuration document. Each constructor stores one LPDU and
 * fixes the direction. For TX it also builds the enable variable at once; every other variable is
 * built lazily by its explicit interface property, which calls a private Populate method and
 * caches a non-null result in a backing field. Most Populate methods walk one configuration path
 * and create a Variable under Parent. They copy the trace path, the first CompuConst and
 * CompuScale limits and the Tunable flag, then set Type to Input or Display from that flag. CRC,
 * frame length and raw bytes choose their source by direction, and TX raw bytes also depend on a
 * setting of the parent message.
 */
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;

using torneTec.BusNavigator.Data.Model.Bus.Enums;
namespace torneTec.BusNavigator.BusConfigurationDocument
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// This interface is corresponding to LIN message info data structure.
    /// This data structure contains LIN message's variables info.
    /// This interface can be helpful in manipulating LIN messages's variables.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class LINMessageVariableInfo : BnObject, ILinMessageVariableInfo, IMessageVariableInfoInternal
    {
        #region Data Members

        /// <summary>
        /// Tx message data structure from configuration document for generic settings
        /// </summary>
        private readonly BusSystemTXLPDU txLPDU;

        /// <summary>
        /// Rx message data structure from configuration document for generic settings
        /// </summary>
        private readonly BusSystemRXLPDU rxLPDU;

        /// <summary>
        /// RX Delta Time message variable
        /// </summary>
        private IVariable rxDeltaTime;

        /// <summary>
        /// CRC switch variable
        /// </summary>
        private IVariable crcSw;
        /// <summary>
        /// CRC Algorithm variable
        /// </summary>
        private IVariable crcAlg;

        /// <summary>
        /// CRC Dynamic CountDown variable
        /// </summary>
        private IVariable crcDyCnt;
        /// <summary>
        /// Trigger timout variable
        /// </summary>
        private IVariable tout;
        /// <summary>
        /// Message length dynamic variable value variable
        /// </summary>
        private IVariable msgLenDynVal;
        /// <summary>
        /// Message length dynamic countdown variable
        /// </summary>
        private IVariable msgLenDynCd;

        /// <summary>
        /// CRC variable
        /// </summary>
        private IVariable crc;

        /// <summary>
        /// Message length variable
        /// </summary>
        private IVariable msgLen;

        /// <summary>
        /// Manipulation switch variable
        /// </summary>
        private IVariable manipulationSwitch;

        /// <summary>
        /// RAW data variable
        /// </summary>
        private IVariablePaths rawBytes;

        /// <summary>
        /// CRC dynamic algorithm variable
        /// </summary>
        private IVariable crcDyAlg;

        /// <summary>
        /// RX Time message variable
        /// </summary>
        private IVariable time;

        /// <summary>
        /// DLCSetpoint variable
        /// </summary>
        private IVariable dlcSetpoint;

        /// <summary>
        /// Direction of the message
        /// </summary>
        private Direction direction = Direction.Rx_Tx;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="LINMessageVariableInfo"/> class.
        /// </summary>
        /// <param name="parent">Reference of parent must be message</param>
        /// <param name="lpduTx">message data structure from configuration document</param>
        public LINMessageVariableInfo(object parent, BusSystemTXLPDU lpduTx) :
    base(parent)
        {
            // A null lpduTx is accepted. Direction still becomes Tx and GetMessageEnable leaves En
            // null. Every TX-sourced populate path checks txLPDU for null before use, so the TX
            // properties then yield null and RawBytes yields an empty collection.
            this.txLPDU = lpduTx;
            // InitTX must run after the field assignment above. Besides setting the direction used
            // by PopulateCRC, PopulateMessageLength and PopulateRawBytes, it builds En, and that
            // build reads the field rather than its argument.
            this.InitTX(lpduTx);
        }

        #endregion

        #region Message Variable Constructors

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="LINMessageVariableInfo"/> class.
        /// </summary>
        /// <param name="parent">Reference of parent must be message</param>
        /// <param name="lpduRx">message data structure from configuration
        /// document</param>
        public LINMessageVariableInfo(object parent, BusSystemRXLPDU lpduRx) :
            base(parent)
        {
            // Only one of txLPDU and rxLPDU is ever set on an instance. Populate methods for the
            // other direction therefore return null, or an empty raw-byte collection.
            this.rxLPDU = lpduRx;
            // InitRX only changes the direction and ignores its argument. No enable variable is
            // built for a receive frame, so En stays null here unless a caller assigns it.
            this.InitRX(lpduRx);
        }

        /// <summary>
        /// Initializes the TX struct of the LDPU.
        /// </summary>
        /// <param name="lpdutx">TX LPDU object</param>
        private void InitTX(BusSystemTXLPDU lpdutx)
        {
            // Tx makes PopulateCRC read DynamicLinFrameChecksum and PopulateMessageLength read
            // StaticDLC. It also makes PopulateRawBytes collect manipulation bytes and possibly
            // read-only display bytes.
            this.direction = Direction.Tx;
            // En is computed once, at construction, unlike the other variables. Later changes to
            // the LPDU's Enable entry are not picked up unless En is reassigned.
            this.En = this.GetMessageEnable(lpdutx);
        }

        /// <summary>
        /// Initializes the RX struct of the LDPU.
        /// </summary>
        /// <param name="lpduRx">RX LPDU object</param>
        private void InitRX(object lpduRx)
        {
            // This replaces the field's default of Rx_Tx. With Rx_Tx neither branch in PopulateCRC
            // or PopulateMessageLength would match, and both would return null. PopulateRawBytes
            // would also add nothing to the collection.
            this.direction = Direction.Rx;
        }

        #endregion

        #region Properties

        /// <summary>
        /// This is the enable variable of the message.
        /// </summary>
        public IVariable En
        {
            // En is a plain auto-property with no lazy population. A null value means either an RX
            // instance or a TX LPDU without an Enable entry.
            get;
            set;
        }

        /// <summary>
        /// This variable helps to switch on/off checksum manipulation.
        /// </summary>
        IVariable IMessageVariableInfo.CRCSw
        {
            get
            {
                // Unlike the other getters, this one checks the configuration path before
                // populating, because PopulateCRCSw dereferences txLPDU.UserChecksum.Enable
                // without any null checks of its own.
                if (this.crcSw == null &&
                    this.txLPDU != null && this.txLPDU.UserChecksum != null &&
                    this.txLPDU.UserChecksum.Enable != null)
                {
                    // The built variable is cached, so later reads return the same instance
                    // without touching the configuration again.
                    this.crcSw = this.PopulateCRCSw();
                }
                // When the path check fails, null is returned and not cached. Every later read
                // repeats the check, which stays cheap because nothing is allocated.
                return this.crcSw;
            }
            // Assigning a variable here overrides the configuration-derived one. Assigning null
            // makes the next read rebuild from txLPDU if the path exists.
            set { this.crcSw = value; }
        }

        /// <summary>
        /// This variable helps to set LIN checksum algorithm.
        /// </summary>
        IVariable IMessageVariableInfo.CRCAlg
        {
            get
            {
                // PopulateCRCAlgorithm does its own null checks. On an RX instance it returns null
                // on every read, because the null result is never cached.
                if (this.crcAlg == null)
                {
                    // The variable comes from txLPDU.UserChecksum.Algorithm. Its CodingType is
                    // optional: when it is missing, the variable is still built, just without
                    // CompuConst or CompuScale.
                    this.crcAlg = this.PopulateCRCAlgorithm();
                }
                return this.crcAlg;
            }
            // As with the other setters, a non-null value blocks population and null re-enables it
            // on the next read.
            set { this.crcAlg = value; }
        }

        /// <summary>
        /// This variable defines the CRC dynamic count down value used for CRC
        /// manipulation.
        /// </summary>
        IVariable IMessageVariableInfo.CRCDyCnt
        {
            get
            {
                if (this.crcDyCnt == null)
                {
                    // The source is txLPDU.UserChecksum.DynamicCountdown, so this property is null
                    // on RX instances and when the TX LPDU has no user checksum section.
                    this.crcDyCnt = this.PopulateCRCDynCountDown();
                }
                return this.crcDyCnt;
            }
            set { this.crcDyCnt = value; }
        }

        /// <summary>
        /// This variable defines the CRC dynamic algorithm value used for
        /// manipulation.
        /// </summary>
        IVariable IMessageVariableInfo.CRCDyAlg
        {
            get
            {
                if (this.crcDyAlg == null)
                {
                    // Unlike the other CRC variables, PopulateCRCDynamicAlgorithm copies only the
                    // trace path. CompuConst, CompuScale, Tunable and Type keep whatever values a
                    // new Variable starts with.
                    this.crcDyAlg = this.PopulateCRCDynamicAlgorithm();
                }
                return this.crcDyAlg;
            }
            set { this.crcDyAlg = value; }
        }

        /// <summary>
        /// This variable is used to create time out.
        /// </summary>
        IVariable IMessageVariableInfo.Tout
        {
            get
            {
                if (this.tout == null)
                {
                    // Only txLPDU.Timeout feeds this property, so receive frames never get a
                    // timeout variable from the configuration.
                    this.tout = this.PopulateTimeOut();
                }
                return this.tout;
            }
            set { this.tout = value; }
        }

        /// <summary>
        /// This variable is to used to manipulate the message frame length.
        /// </summary>
        IVariable IMessageVariableInfo.MsgLen
        {
            get
            {
                if (this.msgLen == null)
                {
                    // The source depends on direction: the receive DLC for Rx and the static DLC
                    // for Tx. The dynamic DLC entries feed MsgLenDynVal and MsgLenDynCd instead.
                    this.msgLen = this.PopulateMessageLength();
                }
                return this.msgLen;
            }
            set { this.msgLen = value; }
        }

        /// <summary>
        /// This variable is to used to manipulate the message frame dynamic value
        /// if enabled.
        /// </summary>
        IVariable IMessageVariableInfo.MsgLenDynVal
        {
            get
            {
                if (this.msgLenDynVal == null)
                {
                    // Built from txLPDU.DynamicDLC.Value. It is null when either DynamicDLC or its
                    // Value entry is absent.
                    this.msgLenDynVal = this.PopulateMessageLenDynValue();
                }
                return this.msgLenDynVal;
            }
            set { this.msgLenDynVal = value; }
        }

        /// <summary>
        /// This variable is to used to manipulate the message frame dynamic count
        /// down value if enabled.
        /// </summary>
        IVariable IMessageVariableInfo.MsgLenDynCd
        {
            get
            {
                if (this.msgLenDynCd == null)
                {
                    // Built from txLPDU.DynamicDLC.Countdown. It is independent of MsgLenDynVal,
                    // so either can exist without the other.
                    this.msgLenDynCd = this.PopulateMessageLenDynCountDown();
                }
                return this.msgLenDynCd;
            }
            set { this.msgLenDynCd = value; }
        }

        /// <summary>
        /// This variable is to used to switch on/off the RAW Data Manipulation
        /// </summary>
        IVariable IMessageVariableInfo.Switch
        {
            get
            {
                if (this.manipulationSwitch == null)
                {
                    // Built from txLPDU.RawData.ManipulationSwitch. It is separate from the
                    // RawBytes collection, which reads RawData.Manipulations and RawData.Displays.
                    this.manipulationSwitch =
                        this.PopulateRawDataManipulatioSwitch();
                }
                return this.manipulationSwitch;
            }
            set { this.manipulationSwitch = value; }
        }

        /// <summary>
        /// This variable is to manipulate message data bytes.
        /// </summary>
        IVariablePaths IMessageVariableInfo.RawBytes
        {
            get
            {
                if (this.rawBytes == null)
                {
                    // PopulateRawBytes assigns the field itself instead of returning a value. It
                    // always creates the collection first, so after the first read the field is
                    // non-null even when no bytes were added, and population runs only once.
                    this.PopulateRawBytes();
                }
                return this.rawBytes;
            }
            // Setting null here makes the next read rebuild the whole collection, including the
            // parent's read-only raw byte check for TX frames.
            set { this.rawBytes = value; }
        }

        /// <summary>
        /// This variable is to hold the message receive time.
        /// </summary>
        IVariable IMessageVariableInfo.Time
        {
            get
            {
                if (this.time == null)
                {
                    // Read only from rxLPDU.RXTime, so TX instances get null here.
                    this.time = this.PopulateRXTime();
                }
                return this.time;
            }
            set { this.time = value; }
        }

        /// <summary>
        /// The time difference between two received message of the
        /// same identifier.
        /// </summary>
        IVariable IMessageVariableInfo.DeltaTime
        {
            get
            {
                if (this.rxDeltaTime == null)
                {
                    // Read only from rxLPDU.RXDeltaTime. The backing field is named rxDeltaTime
                    // while the Time property uses the field time.
                    this.rxDeltaTime = this.PopulateRXDeltaTime();
                }
                return this.rxDeltaTime;
            }
            set { this.rxDeltaTime = value; }
        }

        /// <summary>
        /// This variable defines the checksum used for manipulation.
        /// </summary>
        IVariable IMessageVariableInfo.CRC
        {
            get
            {
                if (this.crc == null)
                {
                    // PopulateCRC reads a different LPDU entry for each direction and gives the
                    // variable a different Name in each, so callers must not expect one fixed
                    // name.
                    this.crc = this.PopulateCRC();
                }
                return this.crc;
            }
            set { this.crc = value; }
        }

        #region LIN Specific Variables

        /// <summary>
        /// This variable defines the DLC setpoint value used for manipulation.
        /// </summary>
        IVariable ILinMessageVariableInfo.DLCSetpoint
        {
            get
            {
                if (this.dlcSetpoint == null)
                {
                    // Despite being LIN specific, this reads only rxLPDU.DLCSetPoint, so a TX
                    // instance always yields null unless the setter is used.
                    this.dlcSetpoint = this.PopulateDLCSetpoint();
                }
                return this.dlcSetpoint;
            }
            set { this.dlcSetpoint = value; }
        }

        #endregion

        #endregion

        #region Variable Population

        #region Populate Enable Variables

        /// <summary>
        /// Populates the message enable variable.
        /// </summary>
        /// <returns>Returns the Enable variable</returns>
        private IVariable PopulateMessageEnable()
        {
            // Reached only through GetMessageEnable, which has already checked txLPDU.Enable.
            // Enable.CodingType is dereferenced below without a check, so it must be present.
            IVariable enable = new Variable("Enable", this.Parent) { Name = "MsgEn" };
            enable.TrcPath = this.txLPDU.Enable.TrcFileHierarchy;
            // Only entry [0] of CompuConst is copied; any further entries are ignored. This is the
            // only Populate method that also copies VT.
            if (this.txLPDU.Enable.CodingType.CompuConst != null &&
                this.txLPDU.Enable.CodingType.CompuConst.Count > 0)
            {
                enable.CompuConst = new CompuConst();
                enable.CompuConst.LowerLimit =
                    this.txLPDU.Enable.CodingType.CompuConst[0].LowerLimit;
                enable.CompuConst.UpperLimit =
                    this.txLPDU.Enable.CodingType.CompuConst[0].UpperLimit;
                enable.CompuConst.VT = this.txLPDU.Enable.CodingType.CompuConst[0].VT;
            }
            // Only the lower and upper limits of the first CompuScale entry are copied, the same
            // as in the other Populate methods.
            if (this.txLPDU.Enable.CodingType.CompuScale != null &&
                this.txLPDU.Enable.CodingType.CompuScale.Count > 0)
            {
                enable.CompuScale = new CompuScale();
                enable.CompuScale.LowerLimit =
                    this.txLPDU.Enable.CodingType.CompuScale[0].LowerLimit;
                enable.CompuScale.UpperLimit =
                    this.txLPDU.Enable.CodingType.CompuScale[0].UpperLimit;
            }
            enable.Tunable = this.txLPDU.Enable.Tunable;
            // Type holds the enum member name as text. A tunable entry gives "Input" and a
            // non-tunable one gives "Display", so Tunable = false yields Type = "Display".
            enable.Type = this.txLPDU.Enable.Tunable ? LINVariableType.Input.ToString() :
                LINVariableType.Display.ToString();
            return enable;
        }

        #endregion

        #region Populate CRC Variables

        /// <summary>
        /// Populates the CRC Switch variable.
        /// </summary>
        /// <returns>Returns CRC Switch variable</returns>
        private IVariable PopulateCRCSw()
        {
            // Only the CRCSw getter calls this, after it has checked txLPDU, UserChecksum and
            // Enable for null. CodingType is read here without a check and must exist.
            IVariable checksum = new Variable("CRC", this.Parent) { Name = "LINCRC" };
            checksum.TrcPath = this.txLPDU.UserChecksum.Enable.TrcFileHierarchy;
            if (this.txLPDU.UserChecksum.Enable.CodingType.CompuConst != null &&
                this.txLPDU.UserChecksum.Enable.CodingType.CompuConst.Count > 0)
            {
                // VT is not copied here, unlike in PopulateMessageEnable; only the two limits of
                // entry [0] are taken.
                checksum.CompuConst = new CompuConst();
                checksum.CompuConst.LowerLimit =
                    this.txLPDU.UserChecksum.Enable.CodingType.CompuConst[0].LowerLimit;
                checksum.CompuConst.UpperLimit =
                    this.txLPDU.UserChecksum.Enable.CodingType.CompuConst[0].UpperLimit;
            }
            if (this.txLPDU.UserChecksum.Enable.CodingType.CompuScale != null &&
                this.txLPDU.UserChecksum.Enable.CodingType.CompuScale.Count > 0)
            {
                checksum.CompuScale = new CompuScale();
                checksum.CompuScale.LowerLimit =
                    this.txLPDU.UserChecksum.Enable.CodingType.CompuScale[0].LowerLimit;
                checksum.CompuScale.UpperLimit =
                    this.txLPDU.UserChecksum.Enable.CodingType.CompuScale[0].UpperLimit;
            }
            checksum.Tunable = this.txLPDU.UserChecksum.Enable.Tunable;
            // The Input or Display choice follows UserChecksum.Enable.Tunable, the same rule used
            // for every non-raw variable.
            checksum.Type = this.txLPDU.UserChecksum.Enable.Tunable ?
                LINVariableType.Input.ToString() :
                LINVariableType.Display.ToString();
            return checksum;
        }

        /// <summary>
        /// Populates the CRC Algorithm variable.
        /// </summary>
        /// <returns>Returns CRC Algorithm variable</returns>
        private IVariable PopulateCRCAlgorithm()
        {
            IVariable checksumAlg = null;
            // Any missing link in txLPDU, UserChecksum or Algorithm makes the method return null
            // rather than throw. The same guard pattern repeats in the Populate methods that
            // follow.
            if (this.txLPDU != null && this.txLPDU.UserChecksum != null &&
                this.txLPDU.UserChecksum.Algorithm != null)
            {
                checksumAlg = new Variable("CRCAlgorithm", this.Parent) { Name = "CRCAlg" };
                checksumAlg.TrcPath = this.txLPDU.UserChecksum.Algorithm.TrcFileHierarchy;
                // A missing CodingType only skips the conversion data; the variable is still
                // returned with its trace path, Tunable and Type set.
                if (this.txLPDU.UserChecksum.Algorithm.CodingType != null)
                {
                    if (this.txLPDU.UserChecksum.Algorithm.CodingType.CompuConst != null &&
                        this.txLPDU.UserChecksum.Algorithm.CodingType.CompuConst.Count > 0)
                    {
                        checksumAlg.CompuConst = new CompuConst();
                        checksumAlg.CompuConst.UpperLimit =
                            this.txLPDU.UserChecksum.Algorithm.CodingType.CompuConst[0].UpperLimit;
                        checksumAlg.CompuConst.LowerLimit =
                            this.txLPDU.UserChecksum.Algorithm.CodingType.CompuConst[0].LowerLimit;
                    }
                    if (this.txLPDU.UserChecksum.Algorithm.CodingType.CompuScale != null &&
                        this.txLPDU.UserChecksum.Algorithm.CodingType.CompuScale.Count > 0)
                    {
                        checksumAlg.CompuScale = new CompuScale();
                        checksumAlg.CompuScale.LowerLimit =
                            this.txLPDU.UserChecksum.Algorithm.CodingType.CompuScale[0].
                            LowerLimit;
                        checksumAlg.CompuScale.UpperLimit =
                            this.txLPDU.UserChecksum.Algorithm.CodingType.CompuScale[0].
                            UpperLimit;
                    }
                }
                checksumAlg.Tunable = this.txLPDU.UserChecksum.Algorithm.Tunable;
                checksumAlg.Type = this.txLPDU.UserChecksum.Algorithm.Tunable ?
                    LINVariableType.Input.ToString() : LINVariableType.Display.ToString();
            }
            return checksumAlg;
        }

        /// <summary>
        /// Populates the CRC Dynamic Countdown variable.
        /// </summary>
        /// <returns>Returns CRC Dynamic Countdown  variable</returns>
        private IVariable PopulateCRCDynCountDown()
        {
            IVariable crcDynCount = null;
            if (this.txLPDU != null && this.txLPDU.UserChecksum != null &&
                this.txLPDU.UserChecksum.DynamicCountdown != null)
            {
                // The string passed to the constructor and Name differ here ("Dynamic CRC" and
                // "CRCDyCnt"), as they do in most Populate methods.
                crcDynCount = new Variable("Dynamic CRC", this.Parent) { Name = "CRCDyCnt" };
                crcDynCount.TrcPath =
                    this.txLPDU.UserChecksum.DynamicCountdown.TrcFileHierarchy;
                if (this.txLPDU.UserChecksum.DynamicCountdown.CodingType != null)
                {
                    if (this.txLPDU.UserChecksum.DynamicCountdown.CodingType.CompuConst !=
                        null && this.txLPDU.UserChecksum.DynamicCountdown.CodingType.
                        CompuConst.Count > 0)
                    {
                        crcDynCount.CompuConst = new CompuConst();
                        crcDynCount.CompuConst.UpperLimit =
                            this.txLPDU.UserChecksum.DynamicCountdown.CodingType.CompuConst[0].
                            UpperLimit;
                        crcDynCount.CompuConst.LowerLimit =
                            this.txLPDU.UserChecksum.DynamicCountdown.CodingType.CompuConst[0].
                            LowerLimit;
                    }
                    if (this.txLPDU.UserChecksum.DynamicCountdown.CodingType.
                        CompuScale != null && this.txLPDU.UserChecksum.
                        DynamicCountdown.CodingType.CompuScale.Count > 0)
                    {
                        crcDynCount.CompuScale = new CompuScale();
                        crcDynCount.CompuScale.LowerLimit =
                            this.txLPDU.UserChecksum.DynamicCountdown.CodingType.
                            CompuScale[0].LowerLimit;
                        crcDynCount.CompuScale.UpperLimit =
                            this.txLPDU.UserChecksum.DynamicCountdown.CodingType.
                            CompuScale[0].UpperLimit;
                    }
                }
                crcDynCount.Tunable = this.txLPDU.UserChecksum.DynamicCountdown.Tunable;
                crcDynCount.Type = this.txLPDU.UserChecksum.DynamicCountdown.Tunable ?
                    LINVariableType.Input.ToString() : LINVariableType.Display.ToString();
            }
            return crcDynCount;
        }

        #endregion

        #region Populate Variables
        /// <summary>
        /// Populates the Time-out variable.
        /// </summary>
        /// <returns>Returns Timeout variable</returns>
        private IVariable PopulateTimeOut()
        {
            IVariable timeout = null;
            if (this.txLPDU != null && this.txLPDU.Timeout != null)
            {
                // The guard checks only txLPDU and Timeout; CodingType and its lists are checked
                // separately below.
                timeout = new Variable("TimeOut", this.Parent) { Name = "Tout" };
                timeout.TrcPath = this.txLPDU.Timeout.TrcFileHierarchy;
                if (this.txLPDU.Timeout.CodingType != null)
                {
                    if (this.txLPDU.Timeout.CodingType.CompuConst != null &&
                        this.txLPDU.Timeout.CodingType.CompuConst.Count > 0)
                    {
                        timeout.CompuConst = new CompuConst();
                        timeout.CompuConst.UpperLimit =
                            this.txLPDU.Timeout.CodingType.CompuConst[0].UpperLimit;
                        timeout.CompuConst.LowerLimit =
                            this.txLPDU.Timeout.CodingType.CompuConst[0].LowerLimit;
                    }
                    if (this.txLPDU.Timeout.CodingType.CompuScale != null &&
                        this.txLPDU.Timeout.CodingType.CompuScale.Count > 0)
                    {
                        timeout.CompuScale = new CompuScale();
                        timeout.CompuScale.LowerLimit =
                            this.txLPDU.Timeout.CodingType.CompuScale[0].LowerLimit;
                        timeout.CompuScale.UpperLimit =
                            this.txLPDU.Timeout.CodingType.CompuScale[0].UpperLimit;
                    }
                }
                timeout.Tunable = this.txLPDU.Timeout.Tunable;
                timeout.Type = this.txLPDU.Timeout.Tunable ?
                    LINVariableType.Input.ToString() : LINVariableType.Display.ToString();
            }
            return timeout;
        }

        /// <summary>
        /// Populates the message length dynamic value variable.
        /// </summary>
        /// <returns>Returns the message length dynamic value
        /// variable</returns>
        private IVariable PopulateMessageLenDynValue()
        {
            IVariable dynVal = null;
            if (this.txLPDU != null && this.txLPDU.DynamicDLC != null &&
                this.txLPDU.DynamicDLC.Value != null)
            {
                // Both CompuConst and CompuScale stay unset when their lists are null or empty.
                dynVal = new Variable("Dyn. Length", this.Parent) { Name = "MsgLenDynVal" };
                dynVal.TrcPath = this.txLPDU.DynamicDLC.Value.TrcFileHierarchy;
                if (this.txLPDU.DynamicDLC.Value.CodingType != null)
                {
                    if (this.txLPDU.DynamicDLC.Value.CodingType.CompuConst != null &&
                        this.txLPDU.DynamicDLC.Value.CodingType.CompuConst.Count > 0)
                    {
                        dynVal.CompuConst = new CompuConst();
                        dynVal.CompuConst.UpperLimit =
                            this.txLPDU.DynamicDLC.Value.CodingType.CompuConst[0].UpperLimit;
                        dynVal.CompuConst.LowerLimit =
                            this.txLPDU.DynamicDLC.Value.CodingType.CompuConst[0].LowerLimit;
                    }
                    if (this.txLPDU.DynamicDLC.Value.CodingType.CompuScale != null &&
                        this.txLPDU.DynamicDLC.Value.CodingType.CompuScale.Count > 0)
                    {
                        dynVal.CompuScale = new CompuScale();
                        dynVal.CompuScale.LowerLimit =
                            this.txLPDU.DynamicDLC.Value.CodingType.CompuScale[0].LowerLimit;
                        dynVal.CompuScale.UpperLimit =
                            this.txLPDU.DynamicDLC.Value.CodingType.CompuScale[0].UpperLimit;
                    }
                }
                dynVal.Tunable = this.txLPDU.DynamicDLC.Value.Tunable;
                dynVal.Type = this.txLPDU.DynamicDLC.Value.Tunable ?
                    LINVariableType.Input.ToString() : LINVariableType.Display.ToString();
            }
            return dynVal;
        }

        /// <summary>
        /// Populates the message length dynamic countdown variable.
        /// </summary>
        /// <returns>Returns the message length dynamic countdown
        /// variable</returns>
        private IVariable PopulateMessageLenDynCountDown()
        {
            IVariable dynCount = null;
            if (this.txLPDU != null && this.txLPDU.DynamicDLC != null &&
                this.txLPDU.DynamicDLC.Countdown != null)
            {
                // The constructor string ends with a colon and a space. It is passed exactly as
                // written and differs from Name.
                dynCount = new Variable("Countdown: ", this.Parent) { Name = "MsgLenDynCd" };
                dynCount.TrcPath = this.txLPDU.DynamicDLC.Countdown.TrcFileHierarchy;
                if (this.txLPDU.DynamicDLC.Countdown.CodingType != null)
                {
                    if (this.txLPDU.DynamicDLC.Countdown.CodingType.CompuConst != null &&
                        this.txLPDU.DynamicDLC.Countdown.CodingType.CompuConst.Count > 0)
                    {
                        dynCount.CompuConst = new CompuConst();
                        dynCount.CompuConst.UpperLimit =
                            this.txLPDU.DynamicDLC.Countdown.CodingType.CompuConst[0].UpperLimit;
                        dynCount.CompuConst.LowerLimit =
                            this.txLPDU.DynamicDLC.Countdown.CodingType.CompuConst[0].LowerLimit;
                    }
                    if (this.txLPDU.DynamicDLC.Countdown.CodingType.CompuScale != null &&
                        this.txLPDU.DynamicDLC.Countdown.CodingType.CompuScale.Count > 0)
                    {
                        dynCount.CompuScale = new CompuScale();
                        dynCount.CompuScale.LowerLimit =
                            this.txLPDU.DynamicDLC.Countdown.CodingType.CompuScale[0].LowerLimit;
                        dynCount.CompuScale.UpperLimit =
                            this.txLPDU.DynamicDLC.Countdown.CodingType.CompuScale[0].UpperLimit;
                    }
                }
                dynCount.Tunable = this.txLPDU.DynamicDLC.Countdown.Tunable;
                dynCount.Type = this.txLPDU.DynamicDLC.Countdown.Tunable ?
                    LINVariableType.Input.ToString() : LINVariableType.Display.ToString();
            }
            return dynCount;
        }

        /// <summary>
        /// Populates the CRC variable.
        /// </summary>
        /// <returns>Returns the CRC variable</returns>
        private IVariable PopulateCRC()
        {
            IVariable crc = null;
            // On Tx the checksum comes from DynamicLinFrameChecksum with Name "CRC"; on Rx it
            // comes from LinFrameChecksum with Name "LinFrameChecksum". Any other direction leaves
            // crc null.
            if (this.direction == Direction.Tx)
            {
                if (this.txLPDU != null && this.txLPDU.DynamicLinFrameChecksum != null)
                {
                    crc = new Variable("ChecksumManipulation", this.Parent) { Name = "CRC" };
                    crc.TrcPath = this.txLPDU.DynamicLinFrameChecksum.TrcFileHierarchy;
                    if (this.txLPDU.DynamicLinFrameChecksum.CodingType != null)
                    {
                        if (this.txLPDU.DynamicLinFrameChecksum.CodingType.
                            CompuConst != null && this.txLPDU.DynamicLinFrameChecksum.
                            CodingType.CompuConst.Count > 0)
                        {
                            crc.CompuConst = new CompuConst();
                            crc.CompuConst.UpperLimit =
                                this.txLPDU.DynamicLinFrameChecksum.CodingType.CompuConst[0].
                                UpperLimit;
                            crc.CompuConst.LowerLimit =
                                this.txLPDU.DynamicLinFrameChecksum.CodingType.CompuConst[0].
                                LowerLimit;
                        }
                        if (this.txLPDU.DynamicLinFrameChecksum.CodingType.CompuScale != null
                            && this.txLPDU.DynamicLinFrameChecksum.CodingType.
                            CompuScale.Count > 0)
                        {
                            crc.CompuScale = new CompuScale();
                            crc.CompuScale.LowerLimit =
                                this.txLPDU.DynamicLinFrameChecksum.CodingType.CompuScale[0].
                                LowerLimit;
                            crc.CompuScale.UpperLimit =
                                this.txLPDU.DynamicLinFrameChecksum.CodingType.CompuScale[0].
                                UpperLimit;
                        }
                    }
                    crc.Tunable = this.txLPDU.DynamicLinFrameChecksum.Tunable;
                    crc.Type = this.txLPDU.DynamicLinFrameChecksum.Tunable ?
                        LINVariableType.Input.ToString() : LINVariableType.Display.ToString();
                }
            }
            else if (this.direction == Direction.Rx)
            {
                if (this.rxLPDU != null && this.rxLPDU.LinFrameChecksum != null)
                {
                    // The constructor string and Name are the same here, unlike the Tx branch.
                    crc = new Variable("LinFrameChecksum", this.Parent) { Name = "LinFrameChecksum" };
                    crc.TrcPath = this.rxLPDU.LinFrameChecksum.TrcFileHierarchy;
                    if (this.rxLPDU.LinFrameChecksum.CodingType != null)
                    {
                        if (this.rxLPDU.LinFrameChecksum.CodingType.
                            CompuConst != null && this.rxLPDU.LinFrameChecksum.
                            CodingType.CompuConst.Count > 0)
                        {
                            crc.CompuConst = new CompuConst();
                            crc.CompuConst.UpperLimit =
                                this.rxLPDU.LinFrameChecksum.CodingType.CompuConst[0].UpperLimit;
                            crc.CompuConst.LowerLimit =
                                this.rxLPDU.LinFrameChecksum.CodingType.CompuConst[0].LowerLimit;
                        }
                        if (this.rxLPDU.LinFrameChecksum.CodingType.CompuScale != null
                            && this.rxLPDU.LinFrameChecksum.CodingType.
                            CompuScale.Count > 0)
                        {
                            crc.CompuScale = new CompuScale();
                            crc.CompuScale.LowerLimit =
                                this.rxLPDU.LinFrameChecksum.CodingType.CompuScale[0].
                                LowerLimit;
                            crc.CompuScale.UpperLimit =
                                this.rxLPDU.LinFrameChecksum.CodingType.CompuScale[0].
                                UpperLimit;
                        }
                    }
                    crc.Tunable = this.rxLPDU.LinFrameChecksum.Tunable;
                    crc.Type = this.rxLPDU.LinFrameChecksum.Tunable
                        ? LINVariableType.Input.ToString() : LINVariableType.Display.ToString();
                }
            }
            return crc;
        }

        /// <summary>
        /// Populates the message length variable.
        /// </summary>
        /// <returns>Returns the message length variable</returns>
        private IVariable PopulateMessageLength()
        {
            IVariable msgLen = null;
            // Both branches use Name "FrameLen", so the variable looks the same to callers
            // whichever direction supplied it.
            if (this.direction == Direction.Rx)
            {
                if (this.rxLPDU != null && this.rxLPDU.DLC != null)
                {
                    msgLen = new Variable("Frame Length", this.Parent) { Name = "FrameLen" };
                    msgLen.TrcPath = this.rxLPDU.DLC.TrcFileHierarchy;
                    if (this.rxLPDU.DLC.CodingType != null)
                    {
                        // Unlike the TX branch and the other Populate methods, the RX branch
                        // creates CompuConst as soon as the list is non-null, even when it is
                        // empty. An empty list therefore yields a CompuConst with untouched
                        // limits, where the TX branch would leave CompuConst unset.
                        if (this.rxLPDU.DLC.CodingType.CompuConst != null)
                        {
                            msgLen.CompuConst = new CompuConst();
                            if (this.rxLPDU.DLC.CodingType.CompuConst.Count > 0)
                            {
                                msgLen.CompuConst.LowerLimit =
                                    this.rxLPDU.DLC.CodingType.CompuConst[0].LowerLimit;
                                msgLen.CompuConst.UpperLimit =
                                    this.rxLPDU.DLC.CodingType.CompuConst[0].UpperLimit;
                            }
                        }
                        // The same applies to CompuScale: a non-null but empty list still produces
                        // a CompuScale object whose limits are never assigned.
                        if (this.rxLPDU.DLC.CodingType.CompuScale != null)
                        {
                            msgLen.CompuScale = new CompuScale();
                            if (this.rxLPDU.DLC.CodingType.CompuScale.Count > 0)
                            {
                                msgLen.CompuScale.LowerLimit =
                                    this.rxLPDU.DLC.CodingType.CompuScale[0].LowerLimit;
                                msgLen.CompuScale.UpperLimit =
                                    this.rxLPDU.DLC.CodingType.CompuScale[0].UpperLimit;
                            }
                        }
                    }
                    msgLen.Tunable = this.rxLPDU.DLC.Tunable;
                    msgLen.Type = this.rxLPDU.DLC.Tunable ? LINVariableType.Input.ToString() :
                        LINVariableType.Display.ToString();
                }
            }
            else if (this.direction == Direction.Tx)
            {
                // TX reads StaticDLC only; DynamicDLC is handled by the two dynamic length
                // properties.
                if (this.txLPDU != null && this.txLPDU.StaticDLC != null)
                {
                    msgLen = new Variable("Frame Length", this.Parent) { Name = "FrameLen" };
                    msgLen.TrcPath = this.txLPDU.StaticDLC.TrcFileHierarchy;
                    if (this.txLPDU.StaticDLC.CodingType != null)
                    {
                        if (this.txLPDU.StaticDLC.CodingType.CompuConst != null &&
                            this.txLPDU.StaticDLC.CodingType.CompuConst.Count > 0)
                        {
                            msgLen.CompuConst = new CompuConst();
                            msgLen.CompuConst.LowerLimit =
                                this.txLPDU.StaticDLC.CodingType.CompuConst[0].LowerLimit;
                            msgLen.CompuConst.UpperLimit =
                                this.txLPDU.StaticDLC.CodingType.CompuConst[0].UpperLimit;
                        }
                        if (this.txLPDU.StaticDLC.CodingType.CompuScale != null &&
                            this.txLPDU.StaticDLC.CodingType.CompuScale.Count > 0)
                        {
                            msgLen.CompuScale = new CompuScale();
                            msgLen.CompuScale.LowerLimit =
                                this.txLPDU.StaticDLC.CodingType.CompuScale[0].LowerLimit;
                            msgLen.CompuScale.UpperLimit =
                                this.txLPDU.StaticDLC.CodingType.CompuScale[0].UpperLimit;
                        }
                    }
                    msgLen.Tunable = this.txLPDU.StaticDLC.Tunable;
                    msgLen.Type = this.txLPDU.StaticDLC.Tunable ? LINVariableType.Input.ToString() :
                        LINVariableType.Display.ToString();
                }
            }
            return msgLen;
        }

        /// <summary>
        /// Populates the RAW Data Manipulation Switch Variable.
        /// </summary>
        /// <returns>Returns the RAW Data Manipulation Switch Variable</returns>
        private IVariable PopulateRawDataManipulatioSwitch()
        {
            IVariable rawDatSw = null;
            if (this.txLPDU != null && this.txLPDU.RawData != null &&
                this.txLPDU.RawData.ManipulationSwitch != null)
            {
                // Only the switch is built here; the individual manipulated bytes come from
                // PopulateTxRawBytes.
                rawDatSw = new Variable("RAWDATASwitch", this.Parent) { Name = "RawDataSw" };
                rawDatSw.TrcPath = this.txLPDU.RawData.ManipulationSwitch.TrcFileHierarchy;
                if (this.txLPDU.RawData.ManipulationSwitch.CodingType != null)
                {
                    if (this.txLPDU.RawData.ManipulationSwitch.CodingType.CompuConst != null &&
                        this.txLPDU.RawData.ManipulationSwitch.CodingType.CompuConst.Count > 0)
                    {
                        rawDatSw.CompuConst = new CompuConst();
                        rawDatSw.CompuConst.UpperLimit =
                            this.txLPDU.RawData.ManipulationSwitch.CodingType.CompuConst[0].UpperLimit;
                        rawDatSw.CompuConst.LowerLimit =
                            this.txLPDU.RawData.ManipulationSwitch.CodingType.CompuConst[0].LowerLimit;
                    }
                    if (this.txLPDU.RawData.ManipulationSwitch.CodingType.CompuScale != null &&
                        this.txLPDU.RawData.ManipulationSwitch.CodingType.CompuScale.Count > 0)
                    {
                        rawDatSw.CompuScale = new CompuScale();
                        rawDatSw.CompuScale.LowerLimit =
                            this.txLPDU.RawData.ManipulationSwitch.CodingType.CompuScale[0].LowerLimit;
                        rawDatSw.CompuScale.UpperLimit =
                            this.txLPDU.RawData.ManipulationSwitch.CodingType.CompuScale[0].UpperLimit;
                    }
                }
                rawDatSw.Tunable = this.txLPDU.RawData.ManipulationSwitch.Tunable;
                rawDatSw.Type = this.txLPDU.RawData.ManipulationSwitch.Tunable ?
                    LINVariableType.Input.ToString() : LINVariableType.Display.ToString();
            }
            return rawDatSw;
        }
        /// <summary>
        /// Populates the raw bytes.
        /// </summary>
        private void PopulateRawBytes()
        {
            // The collection is created before branching and is given this instance. RawBytes
            // therefore never returns null after population, even when no bytes are found.
            this.rawBytes = new VariablePaths(this);

            if (this.direction == Direction.Rx)
            {
                // A receive frame collects only display bytes from rxLPDU.RawData.Displays.
                this.PopulateRXRawBytes();
            }
            else if (this.direction == Direction.Tx)
            {
                // Manipulation bytes are added first and read-only display bytes are appended
                // after them. For example, 2 manipulations and 3 displays give 5 entries, with the
                // manipulations at positions 0 and 1. Parent must implement IMessage here; the
                // as-cast otherwise yields null and reading the property throws.
                this.PopulateTxRawBytes();
                // populate TX read only raw bytes if TX ROB is enabled
                if ((this.Parent as IMessage).IsEnableTXReadOnlyRawBytes)
                {
                    this.PopulateTXReadOnlyRawBytes();
                }
            }
        }

        /// <summary>
        /// Populates the Rx raw bytes.
        /// </summary>
        private void PopulateRXRawBytes()
        {
            // RawData.Displays is read without a null check, so it must exist whenever RawData
            // does. An empty list simply adds nothing.
            if (this.rxLPDU != null && this.rxLPDU.RawData != null &&
                this.rxLPDU.RawData.Displays.Count > 0)
            {
                for (int j = 0; j < this.rxLPDU.RawData.Displays.Count; j++)
                {
                    BusSystemRawDataDisplay rd = this.rxLPDU.RawData.Displays[j];
                    // The same text is used for the constructor and Name. For a display with Byte
                    // 3 both become "Byte 3", so the name identifies the byte position.
                    IVariable rdv = new Variable("Byte " + rd.Byte, this.Parent) { Name = "Byte " + rd.Byte };
                    rdv.TrcPath = rd.TrcFileHierarchy;
                    if (rd.CodingType != null)
                    {
                        if (rd.CodingType.CompuConst != null && rd.CodingType.CompuConst.Count > 0)
                        {
                            rdv.CompuConst = new CompuConst();
                            rdv.CompuConst.LowerLimit =
                                rd.CodingType.CompuConst[0].LowerLimit;
                            rdv.CompuConst.UpperLimit =
                                rd.CodingType.CompuConst[0].UpperLimit;
                        }
                        if (rd.CodingType.CompuScale != null && rd.CodingType.CompuScale.Count > 0)
                        {
                            rdv.CompuScale = new CompuScale();
                            rdv.CompuScale.LowerLimit =
                                rd.CodingType.CompuScale[0].LowerLimit;
                            rdv.CompuScale.UpperLimit =
                                rd.CodingType.CompuScale[0].UpperLimit;
                        }
                    }
                    rdv.Tunable = rd.Tunable;
                    // RX raw bytes are always typed Display, whatever Tunable says, although
                    // Tunable is still copied.
                    rdv.Type = LINVariableType.Display.ToString();
                    (this.rawBytes as VariablePaths).Add(rdv);
                }
            }
        }

        /// <summary>
        /// Populates the Tx raw bytes.
        /// </summary>
        private void PopulateTxRawBytes()
        {
            if (this.txLPDU != null && this.txLPDU.RawData != null &&
                this.txLPDU.RawData.Manipulations.Count > 0)
            {
                for (int j = 0; j < this.txLPDU.RawData.Manipulations.Count; j++)
                {
                    BusSystemManipulation mp = this.txLPDU.RawData.Manipulations[j];
                    // Each manipulation entry becomes one variable. Entries are added in list
                    // order, so their order in the collection matches the configuration.
                    IVariable mpv = new Variable("Byte " + mp.Byte, this.Parent) { Name = "Byte " + mp.Byte };
                    mpv.TrcPath = mp.TrcFileHierarchy;
                    if (mp.CodingType != null)
                    {
                        if (mp.CodingType.CompuConst != null && mp.CodingType.CompuConst.Count > 0)
                        {
                            mpv.CompuConst = new CompuConst();
                            mpv.CompuConst.LowerLimit =
                                mp.CodingType.CompuConst[0].LowerLimit;
                            mpv.CompuConst.UpperLimit =
                                mp.CodingType.CompuConst[0].UpperLimit;
                        }
                        if (mp.CodingType.CompuScale != null && mp.CodingType.CompuScale.Count > 0)
                        {
                            mpv.CompuScale = new CompuScale();
                            mpv.CompuScale.LowerLimit =
                                mp.CodingType.CompuScale[0].LowerLimit;
                            mpv.CompuScale.UpperLimit =
                                mp.CodingType.CompuScale[0].UpperLimit;
                        }
                    }
                    mpv.Tunable = mp.Tunable;
                    // TX manipulation bytes are always typed Input, regardless of Tunable, unlike
                    // the non-raw variables.
                    mpv.Type = LINVariableType.Input.ToString();
                    (this.rawBytes as VariablePaths).Add(mpv);
                }
            }
        }

        /// <summary>
        /// Populates the Tx read-only raw bytes.
        /// </summary>
        private void PopulateTXReadOnlyRawBytes()
        {
            if (this.txLPDU != null && this.txLPDU.RawData != null &&
                this.txLPDU.RawData.Displays.Count > 0)
            {
                for (int j = 0; j < this.txLPDU.RawData.Displays.Count; j++)
                {
                    BusSystemRawDataDisplay rd = this.txLPDU.RawData.Displays[j];
                    // When a byte appears both as a manipulation and as a read-only display, the
                    // collection holds two entries with the same Name, for example two "Byte 2"
                    // entries.
                    IVariable rdv = new Variable("Byte " + rd.Byte, this.Parent) { Name = "Byte " + rd.Byte };
                    rdv.TrcPath = rd.TrcFileHierarchy;
                    if (rd.CodingType != null)
                    {
                        if (rd.CodingType.CompuConst != null && rd.CodingType.CompuConst.Count > 0)
                        {
                            rdv.CompuConst = new CompuConst();
                            rdv.CompuConst.LowerLimit =
                                rd.CodingType.CompuConst[0].LowerLimit;
                            rdv.CompuConst.UpperLimit =
                                rd.CodingType.CompuConst[0].UpperLimit;
                        }
                        if (rd.CodingType.CompuScale != null && rd.CodingType.CompuScale.Count > 0)
                        {
                            rdv.CompuScale = new CompuScale();
                            rdv.CompuScale.LowerLimit =
                                rd.CodingType.CompuScale[0].LowerLimit;
                            rdv.CompuScale.UpperLimit =
                                rd.CodingType.CompuScale[0].UpperLimit;
                        }
                    }
                    rdv.Tunable = rd.Tunable;
                    // Read-only bytes are typed Display, so they stay distinguishable from the
                    // Input manipulation entries that share the collection.
                    rdv.Type = LINVariableType.Display.ToString();
                    (this.rawBytes as VariablePaths).Add(rdv);
                }
            }
        }
        /// <summary>
        /// Populates the CRC dynamic algorithm variable.
        /// </summary>
        /// <returns>Returns the CRC dynamic algorithm variable</returns>
        private IVariable PopulateCRCDynamicAlgorithm()
        {
            IVariable crcDynAlg = null;
            if (this.txLPDU != null && this.txLPDU.UserChecksum != null &&
                this.txLPDU.UserChecksum.DynamicAlgorithm != null)
            {
                // Both strings start with a space. Any lookup by Name must include that leading
                // space to match.
                crcDynAlg = new Variable(" Dyn Algorithm", this.Parent) { Name = " Dyn Algorithm" };
                // No CodingType data, Tunable or Type is copied; only the trace path links this
                // variable to the configuration.
                crcDynAlg.TrcPath =
                    this.txLPDU.UserChecksum.DynamicAlgorithm.TrcFileHierarchy;
            }
            return crcDynAlg;
        }

        /// <summary>
        /// Populates the RX Time variable.
        /// </summary>
        /// <returns>Returns the RX Time variable</returns>
        private IVariable PopulateRXTime()
        {
            IVariable rxTime = null;
            if (this.rxLPDU != null && this.rxLPDU.RXTime != null)
            {
                // Built only when the RX LPDU has an RXTime entry. Type follows RXTime.Tunable
                // like the other single variables.
                rxTime = new Variable("RX Time", this.Parent) { Name = "Time" };
                rxTime.TrcPath = this.rxLPDU.RXTime.TrcFileHierarchy;
                if (this.rxLPDU.RXTime.CodingType != null)
                {
                    if (this.rxLPDU.RXTime.CodingType.CompuConst != null &&
                        this.rxLPDU.RXTime.CodingType.CompuConst.Count > 0)
                    {
                        rxTime.CompuConst = new CompuConst();
                        rxTime.CompuConst.LowerLimit =
                            this.rxLPDU.RXTime.CodingType.CompuConst[0].LowerLimit;
                        rxTime.CompuConst.UpperLimit =
                            this.rxLPDU.RXTime.CodingType.CompuConst[0].UpperLimit;
                    }
                    if (this.rxLPDU.RXTime.CodingType.CompuScale != null &&
                        this.rxLPDU.RXTime.CodingType.CompuScale.Count > 0)
                    {
                        rxTime.CompuScale = new CompuScale();
                        rxTime.CompuScale.LowerLimit =
                            this.rxLPDU.RXTime.CodingType.CompuScale[0].LowerLimit;
                        rxTime.CompuScale.UpperLimit =
                            this.rxLPDU.RXTime.CodingType.CompuScale[0].UpperLimit;
                    }
                }
                rxTime.Tunable = this.rxLPDU.RXTime.Tunable;
                rxTime.Type = this.rxLPDU.RXTime.Tunable ? LINVariableType.Input.ToString() :
                    LINVariableType.Display.ToString();
            }
            return rxTime;
        }

        /// <summary>
        /// Populates the RX Delta Time variable.
        /// </summary>
        /// <returns>Returns the RX Delta Time variable</returns>
        private IVariable PopulateRXDeltaTime()
        {
            IVariable rxTime = null;
            if (this.rxLPDU != null && this.rxLPDU.RXDeltaTime != null)
            {
                // The local reuses the name rxTime, but this builds the delta-time variable from
                // RXDeltaTime with Name "DeltaTime".
                rxTime = new Variable("RX Delta Time", this.Parent) { Name = "DeltaTime" };
                rxTime.TrcPath = this.rxLPDU.RXDeltaTime.TrcFileHierarchy;
                if (this.rxLPDU.RXDeltaTime.CodingType != null)
                {
                    if (this.rxLPDU.RXDeltaTime.CodingType.CompuConst != null &&
                        this.rxLPDU.RXDeltaTime.CodingType.CompuConst.Count > 0)
                    {
                        rxTime.CompuConst = new CompuConst();
                        rxTime.CompuConst.LowerLimit =
                            this.rxLPDU.RXDeltaTime.CodingType.CompuConst[0].LowerLimit;
                        rxTime.CompuConst.UpperLimit =
                            this.rxLPDU.RXDeltaTime.CodingType.CompuConst[0].UpperLimit;
                    }
                    if (this.rxLPDU.RXDeltaTime.CodingType.CompuScale != null &&
                        this.rxLPDU.RXDeltaTime.CodingType.CompuScale.Count > 0)
                    {
                        rxTime.CompuScale = new CompuScale();
                        rxTime.CompuScale.LowerLimit =
                            this.rxLPDU.RXDeltaTime.CodingType.CompuScale[0].LowerLimit;
                        rxTime.CompuScale.UpperLimit =
                            this.rxLPDU.RXDeltaTime.CodingType.CompuScale[0].UpperLimit;
                    }
                }
                rxTime.Tunable = this.rxLPDU.RXDeltaTime.Tunable;
                rxTime.Type = this.rxLPDU.RXDeltaTime.Tunable ? LINVariableType.Input.ToString() :
                    LINVariableType.Display.ToString();
            }
            return rxTime;
        }

        /// <summary>
        /// Populates the DLC setpoint variable.
        /// </summary>
        /// <returns>Returns the DLC setpoint variable</returns>
        private IVariable PopulateDLCSetpoint()
        {
            IVariable dlc = null;
            if (this.rxLPDU != null && this.rxLPDU.DLCSetPoint != null)
            {
                // Source is the receive LPDU's DLCSetPoint. TX instances fall through and return
                // null.
                dlc = new Variable("Length setpoint", this.Parent) { Name = "DLCSetpoint" };
                dlc.TrcPath = this.rxLPDU.DLCSetPoint.TrcFileHierarchy;
                if (this.rxLPDU.DLCSetPoint.CodingType != null)
                {
                    if (this.rxLPDU.DLCSetPoint.CodingType.CompuConst != null &&
                        this.rxLPDU.DLCSetPoint.CodingType.CompuConst.Count > 0)
                    {
                        dlc.CompuConst = new CompuConst();
                        dlc.CompuConst.LowerLimit =
                            this.rxLPDU.DLCSetPoint.CodingType.CompuConst[0].LowerLimit;
                        dlc.CompuConst.UpperLimit =
                            this.rxLPDU.DLCSetPoint.CodingType.CompuConst[0].UpperLimit;
                    }
                    if (this.rxLPDU.DLCSetPoint.CodingType.CompuScale != null &&
                        this.rxLPDU.DLCSetPoint.CodingType.CompuScale.Count > 0)
                    {
                        dlc.CompuScale = new CompuScale();
                        dlc.CompuScale.LowerLimit =
                            this.rxLPDU.DLCSetPoint.CodingType.CompuScale[0].LowerLimit;
                        dlc.CompuScale.UpperLimit =
                            this.rxLPDU.DLCSetPoint.CodingType.CompuScale[0].UpperLimit;
                    }
                }
                // A tunable setpoint gets Type "Input", and a non-tunable one gets "Display".
                dlc.Tunable = this.rxLPDU.DLCSetPoint.Tunable;
                dlc.Type = this.rxLPDU.DLCSetPoint.Tunable ? LINVariableType.Input.ToString() :
                    LINVariableType.Display.ToString();
            }
            return dlc;
        }
        /// <summary>
        /// Populates the message enable variable.
        /// </summary>
        /// <param name="lpduTx">This value contains Tx message's data
        /// structure from configuration document.</param>
        /// <returns>Returns the Message Enable variable</returns>
        private IVariable GetMessageEnable(BusSystemTXLPDU lpduTx)
        {
            IVariable enable = null;
            if (lpduTx != null && lpduTx.Enable != null)
            {
                // PopulateMessageEnable reads txLPDU rather than its argument, so this relies on
                // txLPDU already being assigned. The constructor sets the field before calling
                // InitTX, and that order must be kept.
                enable = this.PopulateMessageEnable();
            }
            // Null when the LPDU or its Enable entry is missing. The constructor then stores null
            // in En.
            return enable;
        }

        #endregion

        #endregion
    }
}
