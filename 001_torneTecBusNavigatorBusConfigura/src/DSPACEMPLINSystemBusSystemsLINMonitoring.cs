using System;
using torneTec.BusNavigator.Automation;
using System.Xml;
using System.Xml.Serialization;
using torneTec.BusNavigator.Internal;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Services;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
	using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, TypeName="dSPACEMPLINSystemBusSystemsLINMonitoring")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class DSPACEMPLINSystemBusSystemsLINMonitoring {
        
        private TrcFeature dATA_1;
        
        private TrcFeature dATA_2;
        
        private TrcFeature dATA_3;
        
        private TrcFeature dATA_4;
        
        private DSPACEMPLINSystemBusSystemsLINMonitoringAttuaVFSetting attuaVFSetting;

        private bool attuaVFSettingSpecified;

        public DSPACEMPLINSystemBusSystemsLINMonitoring() {
        }
        
        public DSPACEMPLINSystemBusSystemsLINMonitoring(TrcFeature dATA_1, TrcFeature dATA_2, TrcFeature dATA_3, TrcFeature dATA_4, DSPACEMPLINSystemBusSystemsLINMonitoringAttuaVFSetting attuaVFSetting, bool attuaVFSettingSpecified) {
                this.dATA_1 = dATA_1;
                this.dATA_2 = dATA_2;
                this.dATA_3 = dATA_3;
                this.dATA_4 = dATA_4;
                this.attuaVFSetting = attuaVFSetting;
                this.attuaVFSettingSpecified = attuaVFSettingSpecified;
        }
        
        [System.Xml.Serialization.XmlElement(ElementName = "DATA_1", Order=0)]
        public TrcFeature DATA_1 {
            get {
                    return this.dATA_1;
            }
            set {
                    if ((value == null)) {
                            throw new System.ArgumentNullException("DATA_1");
                    }
                    if ((this.dATA_1 != value)) {
                            this.dATA_1 = value;
                    }
            }
        }
        
        [System.Xml.Serialization.XmlElement(ElementName = "DATA_2", Order=1)]
        public TrcFeature DATA_2 {
            get {
                    return this.dATA_2;
            }
            set {
                    if ((value == null)) {
                            throw new System.ArgumentNullException("DATA_2");
                    }
                    if ((this.dATA_2 != value)) {
                            this.dATA_2 = value;
                    }
            }
        }
        
        [System.Xml.Serialization.XmlElement(ElementName = "DATA_3", Order=2)]
        public TrcFeature DATA_3 {
            get {
                    return this.dATA_3;
            }
            set {
                    if ((value == null)) {
                            throw new System.ArgumentNullException("DATA_3");
                    }
                    if ((this.dATA_3 != value)) {
                            this.dATA_3 = value;
                    }
            }
        }
        
        [System.Xml.Serialization.XmlElement(ElementName = "DATA_4", Order=3)]
        public TrcFeature DATA_4 {
            get {
                    return this.dATA_4;
            }
            set {
                    if ((value == null)) {
                            throw new System.ArgumentNullException("DATA_4");
                    }
                    if ((this.dATA_4 != value)) {
                            this.dATA_4 = value;
                    }
            }
        }
        
        [System.Xml.Serialization.XmlAttribute(AttributeName = "attuaVFSetting")]
        public DSPACEMPLINSystemBusSystemsLINMonitoringAttuaVFSetting AttuaVFSetting {
            get {
                return this.attuaVFSetting;
            }
            set {
                if ((this.attuaVFSetting != value)) {
                    this.attuaVFSetting = value;
                    this.attuaVFSettingSpecified = true;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool AttuaVFSettingSpecified {
            get {
                return this.attuaVFSettingSpecified;
            }
            set {
                    if ((this.attuaVFSettingSpecified != value)) {
                        this.attuaVFSettingSpecified = value;
                    }
            }
        }
    }
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, TypeName="dSPACEMPLINSystemBusSystemsLINMonitoringAttuaVFSetting")]
    public enum DSPACEMPLINSystemBusSystemsLINMonitoringAttuaVFSetting {
		
        [System.Xml.Serialization.XmlEnumAttribute("ShowAll")]
        ShowAll,
		
        [System.Xml.Serialization.XmlEnumAttribute("ShowOnlyTX")]
        ShowOnlyTX,
		
        [System.Xml.Serialization.XmlEnumAttribute("ShowOnlyRX")]
        ShowOnlyRX,
    }
}
