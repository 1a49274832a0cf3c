namespace torneTec.BusNavigator.BusConfigurationDocument.LIN.Generated {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, TypeName="torneTec")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", ElementName="torneTec", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.TypeConverterAttribute(typeof(global::System.ComponentModel.ExpandableObjectConverter))]
    public class LINConfiguration : System.ComponentModel.INotifyPropertyChanged {
        
        private string gUID;
        
        private VersionInformation versionInformation;
        
        private DsLINDatabases databases;
        
        private LINBusSystemContainer busSystems;
        
        public LINConfiguration() {
        }
        
        public LINConfiguration(string gUID, VersionInformation versionInformation, DsLINDatabases databases, LINBusSystemContainer busSystems) {
            this.gUID = gUID;
            this.versionInformation = versionInformation;
            this.databases = databases;
            this.busSystems = busSystems;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="GUID", Order=0)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
        public string GUID {
            get {
                return this.gUID;
            }
            set {
                if ((this.gUID != value)) {
                    this.gUID = value;
                    this.RaisePropertyChanged("GUID");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="VersionInformation", Order=1)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
        public VersionInformation VersionInformation {
            get {
                return this.versionInformation;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("VersionInformation");
                }
                if ((object.ReferenceEquals(this.versionInformation, value) != true)) {
                    this.versionInformation = value;
                    this.RaisePropertyChanged("VersionInformation");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Databases", Order=2)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
        public DsLINDatabases Databases {
            get {
                return this.databases;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("Databases");
                }
                if ((object.ReferenceEquals(this.databases, value) != true)) {
                    this.databases = value;
                    this.RaisePropertyChanged("Databases");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="BusSystems", Order=3)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
        public LINBusSystemContainer BusSystems {
            get {
                return this.busSystems;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("BusSystems");
                }
                if ((object.ReferenceEquals(this.busSystems, value) != true)) {
                    this.busSystems = value;
                    this.RaisePropertyChanged("BusSystems");
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
        public event PropertyChangedEventHandler PropertyChanged;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
