/*
 * Exposes the variables of one physical signal inside a CAN message. Only Constant gets a trace
 * path. That path is computed on each read from the parent signal's TrcBasePath, the names of the
 * enclosing message and signal, and the direction stored by InitFromDSSignal. Every other getter
 * returns a new Variable owned by this object with no path. InitFromDSSignal has to run before
 * Constant is read, because until then the direction field holds its default value.
 */
using System;
using torneTec.BusNavigator.Automation;
using torneTec.BusNavigator.Internal;
using torneTec.BusNavigator.BusConfigurationDocument.InternalInterfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    using torneTec.BusNavigator.Automation.Internal;
    public class CANUDDBPhysicalSignalVariableInfo : IBnCANPhysicalSignalVariableInfo, IBnPhysicalSignalVariableInfo, IChildInternal
    {
        /// <summary>
        /// Only InitFromDSSignal sets this field. TrcBasePath reads it to choose the Rx or Tx
        /// layout.
        /// </summary>
        Direction _direction;

        /// <summary>
        /// parent is stored as given. TrcBasePath casts it to CANUDDBPhysicalSignal, so it has to
        /// be the owning signal.
        /// </summary>
        public CANUDDBPhysicalSignalVariableInfo(object parent)
        {
            Parent = parent;
        }

        #region IPhysicalSignalVariableInfoInternal
        public void InitFromDSSignal(DSSignal dsSignal, Direction direction)
        {
            _direction = direction;

            Read = new Variable(string.Empty, this);
            CRC = new Variable(string.Empty, this);
            GWSw = new Variable(string.Empty, this);
            GW = new Variable(string.Empty, this);
            Constant = new Variable(string.Empty, this);
            Switch = new Variable(string.Empty, this);
            DynamicValue = new Variable(string.Empty, this);
            DynamicValueCountdown = new Variable(string.Empty, this);
        }

        #endregion IPhysicalSignalVariableInfoInternal

        #region IBnPhysicalSignalVariableInfo
        private string TrcBasePath
        {
            get
            {
                // Both names come from ancestor lookups. The base path comes from Parent itself:
                // if Parent is not a CANUDDBPhysicalSignal, the as-cast yields null and the access
                // throws NullReferenceException.
                string messageName = ConfigurationHelper.GetFirstParent<CANUDDBMessage>(this).Name;
                string signalName = ConfigurationHelper.GetFirstParent<CANUDDBPhysicalSignal>(this).Name;
                string path = string.Empty;

                switch (_direction)
                {
                    case Direction.Rx:
                        // Rx example: signal base B, message M and signal S give B/Rx/CV_MS. The
                        // message and signal names are joined with no separator.
                        path = (Parent as CANUDDBPhysicalSignal).TrcBasePath + "/" + System.Enum.GetName(typeof(Direction), _direction) + "/CV_" + messageName + signalName;
                        break;
                    case Direction.Tx:
                        // Tx uses only the signal name: B/Tx/VP_S.
                        path = (Parent as CANUDDBPhysicalSignal).TrcBasePath + "/" + System.Enum.GetName(typeof(Direction), _direction) + "/VP_" + signalName;
                        break;
                    // Any other direction value falls through, so the empty string is returned.
                    default:
                        break;
                }

                return path;
            }
        }

        public IBnVariable Read 
        {
            get
            {
                return new Variable(string.Empty, this);
            } 
            set { }
        }


        public IBnVariable CRC
        {
            get
            {
                return new Variable(string.Empty, this);
            }
            set { }
        }

        public IBnVariable GWSw
        {
            get
            {
                return new Variable(string.Empty, this);
            }
            set { }
        }

        public IBnVariable GW
        {
            get
            {
                return new Variable(string.Empty, this);
            }
            set { }
        }

        public IBnVariable Constant
        {
            get
            {
                Variable variable = new Variable(string.Empty, this);
                // This is the only getter that sets TrcPath. Because the path is recomputed on
                // every read, it follows renames of the message or signal.
                variable.TrcPath = this.TrcBasePath;
                return variable;
            }
            set { }
        }

        public IBnVariable Switch
        {
            get
            {
                return new Variable(string.Empty, this);
            }
            set { }
        }

        public IBnVariable DynamicValue
        {
            get
            {
                return new Variable(string.Empty, this);
            }
            set { }
        }

        public IBnVariable DynamicValueCountdown
        {
            get
            {
                return new Variable(string.Empty, this);
            }
            set { }
        }
        #endregion IBnPhysicalSignalVariableInfo

        #region IChildInternal
        public object Parent
        {
            // The setter is private, so the constructor is the only place Parent is set.
            get;
            private set;
        }
        #endregion IChildInternal
    }
}
