namespace torneTec.BusNavigator.BusConfigurationDocument {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wscf", "0.7.6319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FILE-INFO-TYPE", Namespace = "http://www.tornetec.de/ExpSWCfgFile")]
    [System.Xml.Serialization.XmlRootAttribute("FILE-INFO-TYPE", Namespace = "http://www.tornetec.de/ExpSWCfgFile", IsNullable = true, ElementName = "FILEINFOTYPE")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class FILEINFOTYPE {
        private string sCHEMAVERSION;

        private System.DateTime lASTCREATED;

        private string gENERATORVERSION;

        public FILEINFOTYPE() {
        }

        public FILEINFOTYPE(string sCHEMAVERSION, System.DateTime lASTCREATED, string gENERATORVERSION) {
            this.sCHEMAVERSION = sCHEMAVERSION;
            this.lASTCREATED = lASTCREATED;
            this.gENERATORVERSION = gENERATORVERSION;
        }

        [System.Xml.Serialization.XmlElementAttribute("SCHEMA-VERSION", DataType = "token", Order = 0)]
        public string SCHEMAVERSION {
            get {
                return this.sCHEMAVERSION;
            }
            set {
                if ((this.sCHEMAVERSION != value)) {
                    this.sCHEMAVERSION = value;
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("LAST-CREATED", Order = 1)]
        public System.DateTime LASTCREATED {
            get {
                return this.lASTCREATED;
            }
            set {
                if ((this.lASTCREATED.Equals(value) != true)) {
                    this.lASTCREATED = value;
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("GENERATOR-VERSION", Order = 2)]
        public string GENERATORVERSION {
            get {
                return this.gENERATORVERSION;
            }
            set {
                if ((this.gENERATORVERSION != value)) {
                    this.gENERATORVERSION = value;
                }
            }
        }
    }
}
