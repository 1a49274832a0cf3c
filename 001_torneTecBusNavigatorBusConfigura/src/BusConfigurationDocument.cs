namespace torneTec.BusNavigator.BusConfigurationDocument
{
    using System.Xml.Serialization;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.BusNavigator.Accessor;
    using torneTec.BusNavigator.Data.Model.Base.Interfaces;
    using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;
    using torneTec.BusNavigator.Data.Model.Configuration.Interfaces;
    using torneTec.BusNavigator.Data.Model.Extensions;
    using torneTec.BusNavigator.Data.Model.Features.Interfaces.BusManager;
    using torneTec.BusNavigator.Internal;
    using System.Runtime.InteropServices;
    using System;
    using torneTec.BusNavigator.BusConfigurationDocument.BusManager.Common;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class BNVBaseConfig : INotifyPropertyChanged
    {

        private object root;
        private ProcessorCollection processorField;

        private string destinationPathField;

        private string destinationFileNameField;

        private string mainPlatformNameField;

        private string mainPlatformDisplayNameField;

        public object Root { set => this.root = value; }

        /// <summary>
        /// Gets the system's display name.
        /// </summary>
        /// <value>
        /// System display name.
        /// </value>
        [XmlIgnore()]
        public string SystemDisplayName
        {
            get
            {
                return $"System [{this.MainPlatformDisplayName}]";
            }
        }

        /// <summary>
        /// Gets the destination file name and path.
        /// </summary>
        /// <value>
        /// The destination file name and path.
        /// </value>
        [XmlIgnore()]
        public string DestinationFileNameAndPath
        {
            get
            {
                return $"{this.destinationPathField}\\{this.DestinationFileName}";
            }
        }

        public BNVBaseConfig()
        {
        }

        public BNVBaseConfig(ProcessorCollection processor, string destinationPath, string destinationFileName, string mainPlatformName, string mainPlatformDisplayName, object root)
        {
            this.processorField = processor;
            this.destinationPathField = destinationPath;
            this.destinationFileNameField = destinationFileName;
            this.mainPlatformNameField = mainPlatformName;
            this.mainPlatformDisplayNameField = mainPlatformDisplayName;
            this.root = root;
        }

        [System.Xml.Serialization.XmlElementAttribute("Processor", Order = 0)]
        public ProcessorCollection Processor
        {
            get
            {
                return this.processorField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("Processor");
                }
                if ((this.processorField != value))
                {
                    this.processorField = value;
                    this.RaisePropertyChanged("Processor");
                }
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "MainPlatformName")]
        public string MainPlatformName
        {
            get
            {
                return this.mainPlatformNameField;
            }
            set
            {
                if ((this.mainPlatformNameField != value))
                {
                    this.mainPlatformNameField = value;
                    this.RaisePropertyChanged("MainPlatformName");
                }
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "MainPlatformDisplayName")]
        public string MainPlatformDisplayName
        {
            get
            {
                return this.mainPlatformDisplayNameField;
            }
            set
            {
                if ((this.mainPlatformDisplayNameField != value))
                {
                    this.mainPlatformDisplayNameField = value;
                    this.RaisePropertyChanged("Name");
                    var system = this.root as IBusConfigurationInternal;
                    if (system?.ObjectModelEvents != null)
                    {
                        system.ObjectModelEvents.OnObjectPropertyChanged(new ObjectModelEventHandlerArgs(this.root, null));
                    }
                }
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "DestinationPath")]
        public string DestinationPath
        {
            get
            {
                return this.destinationPathField;
            }
            set
            {
                if ((this.destinationPathField != value))
                {
                    this.destinationPathField = value;
                    this.RaisePropertyChanged("DestinationPath");
                }
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "DestinationFileName")]
        public string DestinationFileName
        {
            get
            {
                return this.destinationFileNameField;
            }
            set
            {
                if ((this.destinationFileNameField != value))
                {
                    this.destinationFileNameField = value;
                    this.RaisePropertyChanged("DestinationFileName");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Configuration : INotifyPropertyChanged
    {

        private ConfigurationBusType busTypeField;

        private string sourcePathField;

        private string sourceFileNameField;

        private string validationFilePathField;

        private VarDescInfoCollection varDescInfoField;

        public Configuration()
        {
        }

        public Configuration(VarDescInfoCollection varDescInfo, ConfigurationBusType busType, string sourcePath, string sourceFileName, string validationFilePath)
        {
            this.VarDescInfo = varDescInfo;
            this.busTypeField = busType;
            this.sourcePathField = sourcePath;
            this.sourceFileNameField = sourceFileName;
            this.validationFilePathField = validationFilePath;
        }

        [System.Xml.Serialization.XmlElementAttribute("VarDescInfo", Order = 0)]
        public VarDescInfoCollection VarDescInfo
        {
            get
            {
                return this.varDescInfoField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("VarDescInfo");
                }
                if ((this.varDescInfoField != value))
                {
                    this.varDescInfoField = value;
                    this.RaisePropertyChanged("VarDescInfo");
                }
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "BusType")]
        public ConfigurationBusType BusType
        {
            get
            {
                return this.busTypeField;
            }
            set
            {
                if ((this.busTypeField != value))
                {
                    this.busTypeField = value;
                    this.RaisePropertyChanged("BusType");
                }
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "SourcePath")]
        public string SourcePath
        {
            get
            {
                return this.sourcePathField;
            }
            set
            {
                if ((this.sourcePathField != value))
                {
                    this.sourcePathField = value;
                    this.RaisePropertyChanged("SourcePath");
                }
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "SourceFileName")]
        public string SourceFileName
        {
            get
            {
                return this.sourceFileNameField;
            }
            set
            {
                if ((this.sourceFileNameField != value))
                {
                    this.sourceFileNameField = value;
                    this.RaisePropertyChanged("SourceFileName");
                }
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ValidationFilePath")]
        public string ValidationFilePath
        {
            get
            {
                return this.validationFilePathField;
            }
            set
            {
                if ((this.validationFilePathField != value))
                {
                    this.validationFilePathField = value;
                    this.RaisePropertyChanged("ValidationFilePath");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    public class ConfigurationCollection : System.Collections.CollectionBase
    {
        public ConfigurationCollection()
        {
        }

        public Configuration this[int idx]
        {
            get
            {
                return (Configuration)this.InnerList[idx];
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("value");
                }
                this.InnerList[idx] = value;
            }
        }

        public int Add(Configuration value)
        {
            if ((value == null))
            {
                throw new System.ArgumentNullException("value");
            }
            return this.InnerList.Add(value);
        }

        public int IndexOf(Configuration value)
        {
            if ((value == null))
            {
                throw new System.ArgumentNullException("value");
            }
            return this.InnerList.IndexOf(value);
        }

        public void Insert(int index, Configuration value)
        {
            if ((value == null))
            {
                throw new System.ArgumentNullException("value");
            }
            this.InnerList.Insert(index, value);
        }

        public void Remove(Configuration value)
        {
            if ((value == null))
            {
                throw new System.ArgumentNullException("value");
            }
            this.InnerList.Remove(value);
        }

        public bool Contains(Configuration value)
        {
            if ((value == null))
            {
                throw new System.ArgumentNullException("value");
            }
            return this.InnerList.Contains(value);
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class Processor : INotifyPropertyChanged, IProcessor, IProcessorInternal
    {
        private ConfigurationCollection configurationField;
        private string idField;

        private string platformNameField;

        private bool isMasterField;

        private bool isMasterFieldSpecified;

        private string platformDisplayNameField;

        private int serviceIdField;

        private string applicationProcessNameField;

        private string modelNameField;

        [System.Xml.Serialization.XmlElementAttribute("Configuration", Order = 0)]
        public ConfigurationCollection Configuration
        {
            get
            {
                return this.configurationField;
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("Configuration");
                }
                if ((this.configurationField != value))
                {
                    this.configurationField = value;
                    this.RaisePropertyChanged("Configuration");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public string Name
        {
            get
            {
                string replacedID = this.ID;
                replacedID = replacedID.Replace("[", string.Empty);
                replacedID = replacedID.Replace("]", string.Empty);
                return $"{this.platformDisplayNameField} [{replacedID}]";
            }
            set
            {
                // Leave empty!
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "PlatformName")]
        public string PlatformName
        {
            get
            {
                return this.platformNameField;
            }
            set
            {
                if ((this.platformNameField != value))
                {
                    this.platformNameField = value;
                    this.RaisePropertyChanged("PlatformName");
                }
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "PlatformDisplayName")]
        public string PlatformDisplayName
        {
            get
            {
                return this.platformDisplayNameField;
            }
            set
            {
                if ((this.platformDisplayNameField != value))
                {
                    this.platformDisplayNameField = value;
                    this.RaisePropertyChanged("PlatformDisplayName");
                    var bc = this.GetParent<IBusConfigurationInternal>();
                    if (bc?.ObjectModelEvents != null)
                    {
                        bc.ObjectModelEvents.OnObjectPropertyChanged(new ObjectModelEventHandlerArgs(this, null));
                    }
                }
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ServiceId")]
        public int ServiceId
        {
            get
            {
                return this.serviceIdField;
            }
            set
            {
                if ((this.serviceIdField != value))
                {
                    this.serviceIdField = value;
                    this.RaisePropertyChanged("ServiceId");
                }
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ApplicationProcessName")]
        public string ApplicationProcessName
        {
            get
            {
                return this.applicationProcessNameField;
            }
            set
            {
                if ((this.applicationProcessNameField != value))
                {
                    this.applicationProcessNameField = value;
                    this.RaisePropertyChanged("ApplicationProcessName");
                }
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ModelName")]
        public string ModelName
        {
            get
            {
                return this.modelNameField;
            }
            set
            {
                if ((this.modelNameField != value))
                {
                    this.modelNameField = value;
                    this.RaisePropertyChanged("ModelName");
                }
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ID")]
        public string ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                if ((this.idField != value))
                {
                    this.idField = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "isMaster")]
        public bool IsMaster
        {
            get
            {
                return this.isMasterField;
            }
            set
            {
                if ((this.isMasterField != value))
                {
                    this.isMasterField = value;
                    this.RaisePropertyChanged("IsMaster");
                    this.isMasterFieldSpecified = true;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsMasterSpecified
        {
            get
            {
                return this.isMasterFieldSpecified;
            }
            set
            {
                if ((this.isMasterFieldSpecified != value))
                {
                    this.isMasterFieldSpecified = value;
                    this.RaisePropertyChanged("IsMasterSpecified");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private DsCANSystem canSystemField;

        [System.Xml.Serialization.XmlIgnore()]
        public DsCANSystem CANSystem
        {
            get
            {
                return this.canSystemField;
            }
            set
            {
                this.canSystemField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public LINSystem LINSystem
        {
            get
            {
                return this.linSystemField;
            }
            set
            {
                this.linSystemField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public FLEXRAYSystem FLEXRAYSystem
        {
            get
            {
                return this.flexraySystemField;
            }
            set
            {
                this.flexraySystemField = value;
            }
        }

        public bool Init()
        {
            bool result = false;
            if (this.canSystemField != null)
            {
                result = this.canSystemField.Init();
            }

            if (this.linSystemField != null)
            {
                result = this.linSystemField.Init() && (this.canSystemField == null || result);
            }

            if (this.flexraySystemField != null)
            {
                result = this.flexraySystemField.Init() && ((this.canSystemField == null && this.linSystemField == null) || result);
            }

            return result;
        }

        private IHardwares hardwares;
        [XmlIgnore]
        public IHardwares Hardwares
        {
            get
            {
                if (this.hardwares == null)
                {
                    this.hardwares = new Hardwares(this);
                }

                if (this.hardwares.Count == 0)
                {
                    if (this.CANHardware != null)
                    {
                        this.hardwares.Add(this.CANHardware);
                    }

                    if (this.LINHardware != null)
                    {
                        this.hardwares.Add(this.LINHardware);
                    }

                    if (this.FLEXRAYHardware != null)
                    {
                        this.hardwares.Add(this.FLEXRAYHardware);
                    }

                    if (this.ETHERNETHardware != null)
                    {
                        this.hardwares.Add(this.ETHERNETHardware);
                    }
                }

                return this.hardwares;
            }
        }
        private IHardware canHardware;
        [XmlIgnore] public IHardware CANHardware { get => this.canHardware == null && this.CANSystem != null ? this.canHardware = new CANHardware(this, this.CANSystem) : this.canHardware; set => this.canHardware = value; }
        private IHardware linHardware;
        [XmlIgnore] public IHardware LINHardware { get => this.linHardware == null && this.LINSystem != null ? this.linHardware = new LINHardware(this, this.LINSystem) : this.linHardware; set => this.linHardware = value; }
        private IHardware flexrayHardware;
        [XmlIgnore] public IHardware FLEXRAYHardware { get => this.flexrayHardware; set => this.flexrayHardware = value; }
        private IHardware ethernetHardware;
        [XmlIgnore] public IHardware ETHERNETHardware { get => this.ethernetHardware; set => this.ethernetHardware = value; }
        private FLEXRAYSystem flexraySystemField;

        private LINSystem linSystemField;

        /// <summary>
        /// Gets the RTICANMM version.
        /// </summary>
        /// <returns>The RTICANMM version.</returns>
        public string GetRTICANMMVersion()
        {
            return this.CANSystem?.VersionInfo?.RTICANMMVersion;
        }

        /// <summary>
        /// Gets the RTILINMM version.
        /// </summary>
        /// <returns>The RTILINMM version.</returns>
        public string GetRTILINMMVersion()
        {
            return this.LINSystem?.VersionInfo?.RTILINMMVersion;
        }

        #region Implementation of IBnObject

        /// <summary>
        /// The parent of an element is the COM interface member objekt that exposed the element.
        /// </summary>
        [XmlIgnore]
        public object Parent { get; set; }

        /// <summary>
        /// Unique object identifier is used to identifiy a BusObject uniquely
        /// </summary>
        [XmlIgnore]
        public string UniqueObjectIdentifier { get; set; }

        #endregion

        #region Implementation of IBmFeatureSupport
        [XmlIgnore]
        public IBmFeatures Features { get; }

        #endregion

        public Processor()
        {
            this.Features = new BmFeatures(this);
        }
        #region Implementation of IDynamicLayoutable

        public object GenerateLayout()
        {
            var system = this.GetParent<IBusConfigurationInternal>();
            return system?.OnViewVisibleChangeEvent(this, EventArgs.Empty);
        }

        #endregion
        #region Implementation of ILocatable

        public void LocateConsumer()
        {
            var system = this.GetParent<IBusConfigurationInternal>();
            system?.OnLocateConsumer(this);
        }

        #endregion
        #region Implementation of IDynamicLayoutable
        public object GenerateDynamicLayout(ILayoutInfo dynamicLayoutInfo)
        {
            var system = this.GetParent<IBusConfigurationInternal>();
            return system?.OnGenerateDynamicLayout(this, dynamicLayoutInfo);
        }

        #endregion
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ProcessorCollection : CollectionBase, IProcessors
    {
        #region Implementation of IEnumerable

        public IEnumerator<IProcessor> GetEnumerator()
        {
            return new EnumeratorEnumerable<IProcessor>(base.GetEnumerator());
        }

        #endregion
        #region Implementation of IBnCollection<IProcessor>

        IProcessor IBnCollection<IProcessor>.Item(object index)
        {
            return this[(int)index];
        }

        IProcessor IBnCollection<IProcessor>.this[int index]
        {
            get
            {
                return (Processor)this.InnerList[index];
            }
            set
            {
                if (value == null)
                {
                    throw new System.ArgumentNullException("value");
                }
                this.InnerList[index] = value;
            }
        }

        #endregion

        public Processor this[int idx]
        {
            get
            {
                return (Processor)this.InnerList[idx];
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }
                this.InnerList[idx] = value;
            }
        }
        #region Implementation of ICollection<IProcessor>

        public void Add(IProcessor item)
        {
            this.InnerList.Add(item);
        }

        public bool Remove(IProcessor item)
        {
            this.InnerList.Remove(item);
            return true;
        }

        public bool Contains(IProcessor item)
        {
            if (item == null)
            {
                throw new System.ArgumentNullException("value");
            }
            return this.InnerList.Contains(item);
        }

        public void CopyTo(IProcessor[] array, int arrayIndex)
        {
            this.InnerList.CopyTo(array, arrayIndex);
        }

        public bool IsReadOnly { get; set; }

        #endregion

        #region Implementation of IBnObject

        /// <summary>
        /// The parent of an element is the COM interface member objekt that exposed the element.
        /// </summary>
        [XmlIgnore]
        public object Parent { get; set; }
        #endregion
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class VarDescInfo : INotifyPropertyChanged
    {
        private string clusterIDField;
        private string varDescIDField;
        private string importedByField;

        public VarDescInfo()
        {
        }

        public VarDescInfo(string clusterID, string varDescID)
        {
            ClusterID = clusterID;
            VarDescID = varDescID;
        }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ClusterID")]
        public string ClusterID
        {
            get
            {
                return this.clusterIDField;
            }
            set
            {
                if ((this.clusterIDField != value))
                {
                    this.clusterIDField = value;
                    this.RaisePropertyChanged("ClusterID");
                }
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "VarDescID")]
        public string VarDescID
        {
            get
            {
                return this.varDescIDField;
            }
            set
            {
                if ((this.varDescIDField != value))
                {
                    this.varDescIDField = value;
                    this.RaisePropertyChanged("VarDescID");
                }
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ImportedBy")]
        public string ImportedBy
        {
            get
            {
                return this.importedByField;
            }
            set
            {
                if ((this.importedByField != value))
                {
                    this.importedByField = value;
                    this.RaisePropertyChanged("ImportedBy");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    public class VarDescInfoCollection : System.Collections.CollectionBase
    {
        public VarDescInfoCollection()
        {
        }

        public VarDescInfo this[int idx]
        {
            get
            {
                return (VarDescInfo)this.InnerList[idx];
            }
            set
            {
                if ((value == null))
                {
                    throw new System.ArgumentNullException("value");
                }
                this.InnerList[idx] = value;
            }
        }

        public int Add(VarDescInfo value)
        {
            if ((value == null))
            {
                throw new System.ArgumentNullException("value");
            }
            return this.InnerList.Add(value);
        }

        public int IndexOf(VarDescInfo value)
        {
            if ((value == null))
            {
                throw new System.ArgumentNullException("value");
            }
            return this.InnerList.IndexOf(value);
        }

        public void Insert(int index, VarDescInfo value)
        {
            if ((value == null))
            {
                throw new System.ArgumentNullException("value");
            }
            this.InnerList.Insert(index, value);
        }

        public void Remove(VarDescInfo value)
        {
            if ((value == null))
            {
                throw new System.ArgumentNullException("value");
            }
            this.InnerList.Remove(value);
        }

        public bool Contains(VarDescInfo value)
        {
            if ((value == null))
            {
                throw new System.ArgumentNullException("value");
            }
            return this.InnerList.Contains(value);
        }
    }
    public class BaseGateway : BnNamedObject, IBaseGateway, ILocatable
    {
        public BaseGateway(string name, object parent) : base(name, parent) { }
        #region Implementation of ILocatable

        public void LocateConsumer()
        {
            var system = this.GetParent<IBusConfigurationInternal>();
            system?.OnLocateConsumer(this);
        }
        #endregion
    }
    public class BaseGateways : BnNamedCollection<IBaseGateway>, IBaseGateways
    {
        public BaseGateways(object parent) : base(parent) { }
    }
}
