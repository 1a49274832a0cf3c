using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Class to tell Monitoring details
    /// </summary>
    [GeneratedCode("wscf", "0.7.6319.1")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, TypeName = "torneTecBusSystemsLINControllerMonitoring")]
    [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class torneTecBusSystemsLINControllerMonitoring : object, INotifyPropertyChanged
    {
        string lINUniqueID;
        TrcFeature enable;

        /// <summary>
        /// Constructor of torneTecBusSystemsLINControllerMonitoring
        /// </summary>
        public torneTecBusSystemsLINControllerMonitoring()
        {
        }

        /// <summary>
        /// Parameterized constructor of torneTecBusSystemsLINControllerMonitoring
        /// </summary>
        /// <param name="lINUniqueID">LIN uinqueID</param>
        /// <param name="enable">TRCfeature</param>
        public torneTecBusSystemsLINControllerMonitoring(string lINUniqueID, TrcFeature enable)
        {
            this.lINUniqueID = lINUniqueID;
            this.enable = enable;
        }

        [XmlElement(DataType = "integer", Order = 0, ElementName = "LINUniqueID")]
        public string LINUniqueID
        {
            get
            {
                return this.lINUniqueID;
            }
            set
            {
                if ((this.lINUniqueID != value))
                {
                    this.lINUniqueID = value;
                    this.RaisePropertyChanged("LINUniqueID");
                }
            }
        }

        [XmlElement(Order = 1, ElementName = "Enable")]
        public TrcFeature Enable
        {
            get
            {
                return this.enable;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("Enable");
                }
                if ((object.ReferenceEquals(this.enable, value) != true))
                {
                    this.enable = value;
                    this.RaisePropertyChanged("Enable");
                }
            }
        }

        /// <summary>
        /// Event raised when a property value changes
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Fn to RaisePropertyChanged
        /// </summary>
        /// <param name="propertyName">PropertyName</param>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
