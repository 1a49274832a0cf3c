/*
 * Exposes the trace variables of one CAN message in one direction, each as a Variable whose
 * TrcPath is built when the property is read. Each computed getter creates a new Variable owned by
 * this object. It joins BaseTrcPath, taken from the nearest CANUDDBMessage ancestor plus the
 * current Direction, with a fixed leaf name, and its setter keeps nothing. The other members are
 * plain auto-properties that hold whatever a caller assigns. Nothing is cached, so a change to
 * Direction or to the message's TrcBasePath shows up on the next read. COM clients reach the class
 * only through its interfaces, because ClassInterfaceType.None generates no class interface.
 */
using System;
using torneTec.BusNavigator.Automation;
using System.Runtime.InteropServices;
using torneTec.BusNavigator.BusConfigurationDocument.InternalInterfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    using torneTec.BusNavigator.Automation.Internal;
    /// <summary>
    /// This class represents the CAN-Message-IO-Information.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class CANUDDBMessageVariableInfo : IBnCANMessageVariableInfo, IBnMessageVariableInfo, IMessageVariableInfoInternal, IChildInternal
    {
        /// <summary>
        /// parent is stored as given, with no null check, and the CANUDDBMessage lookup in
        /// BaseTrcPath starts from this object; direction picks the Rx or Tx path segment and, for
        /// MessageStatus, MsgLen and RawBytes, also the leaf name.
        /// </summary>
        public CANUDDBMessageVariableInfo(object parent, Direction direction)
        {
            Parent = parent;
            Direction = direction;
        }

        #region IBnCANMessageVariableInfo
        /// <summary>
        /// The setter is public, and no path is cached, so changing Direction after construction
        /// redirects every path built afterwards.
        /// </summary>
        public Direction Direction { get; set; }



        /// <summary>
        /// Example: for a message TrcBasePath B and Direction Rx, Enum.GetName returns the member
        /// name and the result is B/Rx; for Tx it is B/Tx. An undefined numeric value makes GetName
        /// return null, which concatenates as empty and gives B/. Every getter below runs the
        /// ancestor lookup again through this property.
        /// </summary>
        private string BaseTrcPath
        {
            get
            {
                var message = ConfigurationHelper.GetFirstParent<CANUDDBMessage>(this);
                return message.TrcBasePath + "/" + System.Enum.GetName(Direction.GetType(), Direction);
            }
        }
        #endregion

        #region IMessageVariableInfoInternal

        public void InitFromDSMessage(DSMessage dsMessage)
        {
        }
        #endregion

        #region IBnMessageVariableInfo

        public IBnVariable MessageStatus
        {
            get
            {
                IBnVariable variable = new Variable(string.Empty, this);
                variable.Name = "MessageStatus";
                // Rx picks CV_TRANS_RXStatus, and every other value, Tx included, picks
                // CV_TRANS_TXStatus, e.g. B/Tx/CV_TRANS_TXStatus.
                variable.TrcPath = this.BaseTrcPath + "/" + ((Direction == Direction.Rx) ? "CV_TRANS_RXStatus" : "CV_TRANS_TXStatus") ;
                return variable;
            }
            set { }
        }

        /// <summary>
        /// This and the other auto-properties stay null until assigned and return the stored object
        /// unchanged, without building any path.
        /// </summary>
        public IBnVariable MessageECUEnable
        {
            get;
            set;
        }

        public IBnVariable Cyclic
        {
            get
            {
                IBnVariable variable = new Variable(string.Empty, this);
                variable.Name = "Cyclic";
                // The leaf is the same in both directions, so only the segment differs:
                // B/Rx/VP_Cyclic or B/Tx/VP_Cyclic.
                variable.TrcPath = this.BaseTrcPath + "/VP_Cyclic";
                return variable;
            }
            set { }
        }

        public IBnVariable CCPreCRC
        {
            get;
            set;
        }

        public IBnVariable CCPostCRC
        {
            get;
            set;
        }

        public IBnVariable CycleTime
        {
            get
            {
                IBnVariable variable = new Variable(string.Empty, this);
                variable.Name = "CycleTime";
                variable.TrcPath = this.BaseTrcPath + "/VP_CycleTime";
                // Unlike Cyclic, which leaves Type unset, CycleTime is marked INPUT.
                variable.Type = "INPUT";
                return variable;
            }
            set { }
        }

       
        public IBnVariable Delay
        {
            get
            {
                IBnVariable variable = new Variable(string.Empty, this);
                variable.Name = "Delay";
                // This reads the CV_TRANS_DelayTime entry under the current direction segment,
                // e.g. B/Rx/CV_TRANS_DelayTime.
                variable.TrcPath = this.BaseTrcPath + "/CV_TRANS_DelayTime";
                variable.Type = "Display";
                return variable;
            }
            set { }
        }

        public IBnVariable Kout
        {
            get
            {
                IBnVariable variable = new Variable(string.Empty, this);
                variable.Name = "Kout";
                variable.TrcPath = this.BaseTrcPath + "/VP_Kickout";
                return variable;
            }
            set { }
        }

        public IBnVariable BaseTime
        {
            get;
            set;
        }

        public IBnVariable AdjustPrio
        {
            get;
            set;
        }

        public IBnVariable ID
        {
            get
            {
                IBnVariable variable = new Variable(string.Empty, this);
                variable.Name = "ID";
                // ID uses the VP_ entry with Type INPUT. StdID below uses the separate CV_ID entry
                // and sets no Type.
                variable.TrcPath = this.BaseTrcPath + "/VP_ID";
                variable.Type = "INPUT";
                return variable;
            }
            set { }
        }
        public IBnVariable IDFormat
        {
            get;
            set;
        }

        public IBnVariable IDSwitch
        {
            get;
            set;
        }

        public IBnVariable StdID
        {
            get
            {
                IBnVariable variable = new Variable(string.Empty, this);
                variable.Name = "StdID";
                // The path is B/Rx/CV_ID or B/Tx/CV_ID. It differs from the VP_ID path that ID
                // returns.
                variable.TrcPath = this.BaseTrcPath + "/CV_ID";
                return variable;
            }
            set { }
        }
        
        public IBnVariable AdjustPrioSwitch
        {
            get;
            set;
        }

        public IBnVariable PS
        {
            get;
            set;
        }

        public IBnVariable SA
        {
            get;
            set;
        }

        public IBnVariable DPPF
        {
            get;
            set;
        }

        public IBnVariable PGN
        {
            get;
            set;
        }

        public IBnVariable SNIDX
        {
            get;
            set;
        }

        public IBnVariable DNIDX
        {
            get;
            set;
        }

        public IBnVariable Var
        {
            get;
            set;
        }

        public IBnVariable UTime
        {
            get;
            set;
        }

        public IBnVariable UTimeNum
        {
            get;
            set;
        }

        public IBnVariable CEn
        {
            get
            {
                IBnVariable variable = new Variable(string.Empty, this);
                variable.Name = "CEn";
                // The leaf is VP_TRANS_CheckEnable, not a CEn-named entry, so the name and the
                // path do not match.
                variable.TrcPath = this.BaseTrcPath + "/VP_TRANS_CheckEnable";
                return variable;
            }
            set { }
        }

        public IBnVariable Counter
        {
            get;
            set;
        }

        public IBnVariable Prio
        {
            get;
            private set;
        }

        public IBnVariable Cnt
        {
            get;
            set;
        }

        public IBnVariable En
        {
            get
            {
                IBnVariable variable = new Variable(string.Empty, this);
                variable.Name = "En";
                variable.TrcPath = this.BaseTrcPath + "/VP_Enable";
                return variable;
            }
            set { }
        }

        public IBnVariable CRCSw
        {
            get;
            set;
        }

        public IBnVariable CRCAlg
        {
            get;
            set;
        }

        public IBnVariable CRCDyCnt
        {
            get;
            set;
        }

        public IBnVariable CRCDyAlg
        {
            get;
            set;
        }


        public IBnVariable Tout
        {
            get;
            set;
        }

        public IBnVariable MsgLen
        {
            get
            {
                IBnVariable variable = new Variable(string.Empty, this);
                variable.Name = "MsgLen";
                // Rx maps to B/Rx/CV_Length. Tx, or any other value, maps to B/Tx/VP_Length.
                variable.TrcPath = this.BaseTrcPath + "/" + ((this.Direction == Direction.Rx) ? "CV_Length" : "VP_Length");
                // Type follows the same test: DISPLAY for Rx, INPUT otherwise.
                variable.Type = (this.Direction == Direction.Rx) ? "DISPLAY" : "INPUT"; 
                return variable;
            }
            set { }
        }
        public IBnVariable MsgLenDynVal
        {
            get;
            set;
        }
        public IBnVariable MsgLenDynCd
        {
            get;
            set;
        }


        public IBnVariable Switch
        {
            get
            {
                IBnVariable variable = new Variable(string.Empty, this);
                variable.Name = "Time";
                variable.TrcPath = this.BaseTrcPath + "/VP_RawSwitch";
                variable.Type = "INPUT";
                return variable;
            }
            set { }
        }

        public IBnVariablePaths RawBytes
        {
            get
            {
                // Each read returns a new collection with new Variables, so changes made to a
                // returned item do not carry over to the next read.
                VariablePaths variables = new VariablePaths(this);

                // Counting from 1 to 8 inclusive gives exactly eight items, named RAW_Byte_1
                // through RAW_Byte_8 in that order.
                for (int i = 1; i <= 8; i++)
                {
                    Variable variable = new Variable(string.Empty, this);
                    variable.Name = "RAW_Byte_" + i;
                    switch (this.Direction)
                    {
                        case Direction.Rx:
                            // Rx example for i = 3: B/Rx/CV_RAW_Byte_3.
                            variable.TrcPath = this.BaseTrcPath + "/CV_" + variable.Name;
                            break;
                        case Direction.Tx:
                            // Tx example for i = 3: B/Tx/VP_RAW_Byte_3.
                            variable.TrcPath = this.BaseTrcPath + "/VP_" + variable.Name;
                            break;
                        // Any other Direction value leaves TrcPath unset. The variable is still
                        // added, so the collection always holds eight entries.
                        default:
                            break;
                    }
                    variables.Add(variable);
                }

                return variables;
            }
            set { }
        }

        public IBnVariable Time
        {
            get
            {
                IBnVariable variable = new Variable(string.Empty, this);
                variable.Name = "Time";
                // Both Time and DeltaTime use CV_ entries whatever the direction, so for Tx the
                // path becomes B/Tx/CV_RXTime.
                variable.TrcPath = this.BaseTrcPath + "/CV_RXTime";
                return variable;
            }
            set { }
        }

        public IBnVariable DeltaTime
        {
            get
            {
                IBnVariable variable = new Variable(string.Empty, this);
                variable.Name = "DeltaTime";
                variable.TrcPath = this.BaseTrcPath + "/CV_DeltaTime";
                return variable;
            }
            set { }
        }

        public IBnVariable CRC
        {
            get;
            set;
        }
        #endregion

        #region IBnBase

        /// <summary>
        /// This fulfils IChildInternal's read-only Parent and adds a public setter. The
        /// constructor's parent argument is stored here.
        /// </summary>
        public object Parent
        {
            get;
            set;
        }


        #endregion
    }
}
