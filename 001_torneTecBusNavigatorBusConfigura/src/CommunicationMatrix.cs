using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Internal;
using System.Collections;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
	/// <summary>
	/// Represents a communication matrix
	/// </summary>
    public partial class CommunicationMatrix : BnNamedObject, ICommunicationMatrixInternal, IValueChangedReceiver, ILocatable
    {
        /// <summary>
        /// These defaults keep the string paths non-null and switch the matrix and gateway off, so
        /// callers can read them without checks.
        /// </summary>
        public CommunicationMatrix(string name, object parent)
            : base(name, parent)
        {
          
            NetworkNodes = new NetworkNodes(this);
            Active = false;
            BusMessages = new Messages(this);
            IsGatewayEnabled = false;
            LastCreated = string.Empty;
            VariationPath = string.Empty;
            TRCSWPath = string.Empty;
            TRCPath = string.Empty;
            TRCPrefixGlobalPath = string.Empty;
        }

        /// <summary>
        /// Returns null when there is no bus configuration parent. Otherwise it returns whatever
        /// the bus configuration produces for this matrix.
        /// </summary>
        public object GenerateView()
        {
            IBusConfigurationInternal busConfig = this.GetParent<IBusConfigurationInternal>();
            return busConfig?.OnTxStatusViewVisibleChange(this, new System.EventArgs());
        }

        /// <summary>
        /// Does nothing when there is no bus configuration parent.
        /// </summary>
        public void LocateConsumer()
        {
            IBusConfigurationInternal busConfig = this.GetParent<IBusConfigurationInternal>();
            busConfig?.OnLocateConsumer(this as ICommunicationMatrix);

        }

        #region Implementation of ICommunicationMatrix

        public INetworkNodes NetworkNodes { get; set; }
        public string SourceDBCFile { get; set; }
        public bool Active { get; set; }
        public int UniqueID { get; set; }
        public int VariationValue { get; set; }
        public IMatrixVariableInfo VariableInfo { get; set; }
        public bool GlobalEnable { get; set; }
        public bool GlobalEnableTX { get; set; }
        public IMessages BusMessages { get; set; }
        /// <summary>
        /// These can be set only within this class.
        /// </summary>
        public bool IsGatewayEnabled { get; private set;  }
        public string LastCreated { get; private set; }
        public string BmIdentifier { get; set; }

        public string VariationPath
        {
            get; private set;
        }
        /// <summary>
        /// Path to the TRC-SW for the specified bus
        /// </summary>
        public string TRCSWPath { get; set; }

        /// <summary>
        /// Path to the TRC for the specified bus
        /// </summary>
        public string TRCPath 
        { 
            get; set; 
        }
        /// <summary>
        /// ID of the matrix
        /// </summary>
        public int ID { get; private set; }

        /// <summary>
        /// List of CMCRC-values for the communication matrix
        /// </summary>
        public ArrayList CommunicationMatrixCRC { get; private set; }
        
        public string TRCPrefixGlobalPath { get; set; }

        public ICommunicationMatrixSettings CommunicationMatrixSettings { get; set; }

        public string J1939Setting { get; private set; }

        #endregion

        #region Implementation of ICommunicationMatrix
        public int DatabaseID { get; set; }

        #endregion

        #region IValueChangedReceiver Members

        /// <summary>
        /// Called when the variation variable changes: the matrix is active while the variable
        /// holds its variation value.
        /// </summary>
        public void OnValueChanged(object value, string variablePath)
        {
            Active = System.Convert.ToByte(VariationValue) == System.Convert.ToByte(value);
        }

        #endregion IValueChangedReceiver Members

        /// <summary>
        /// Sets the variation value at which the matrix is active.
        /// </summary>
        public void SetRTICANMMBlockVariationValue(int variationValue)
        {
            VariationValue = variationValue;
        }

        /// <summary>
        /// Switches the matrix off.
        /// </summary>
        public void DeActivate()
        {
            Active = false;
        }
    }
}
