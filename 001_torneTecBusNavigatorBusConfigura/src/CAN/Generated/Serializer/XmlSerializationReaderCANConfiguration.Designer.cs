namespace torneTec.BusNavigator.BusConfigurationDocument.CAN.Generated.Serializer
{
    using System.Xml.Serialization;
    /// <remarks/>
    public partial class XmlSerializationReaderCANConfiguration : System.Xml.Serialization.XmlSerializationReader
    {
        private DsECU Read81_DsECU(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id34_DsECU))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DsECU o = new DsECU();
            bool[] paramsRead = new bool[2];

            while (Reader.MoveToNextAttribute()) {
                if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id35_name))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.Name = Reader.Value;
                    paramsRead[0] = true;
                }
                else if ((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(this.id36_address))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.Address = Reader.Value;
                    paramsRead[1] = true;
                }
                else if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)), ":name, :address");
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations32 = 0;
            int readerCount32 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    this.UnknownNode(((object)(o)), "");
                }
                else {
                    this.UnknownNode(((object)(o)), "");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations32, ref readerCount32);
            }
            ReadEndElement();
            return o;
        }
        
        private DsGateWayCANMMMainBlock Read79_DsGateWayCANMMMainBlock(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id37_DsGateWayCANMMMainBlock))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DsGateWayCANMMMainBlock o = new DsGateWayCANMMMainBlock();
            bool[] paramsRead = new bool[2];
            while (Reader.MoveToNextAttribute()) {
                if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id38_gwbus))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.GWBus = Reader.Value;
                    paramsRead[0] = true;
                }
                else if ((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(this.id39_nameref))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.NameRef = Reader.Value;
                    paramsRead[1] = true;
                }
                else if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)), ":gwbus, :nameref");
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations33 = 0;
            int readerCount33 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    this.UnknownNode(((object)(o)), "");
                }
                else {
                    this.UnknownNode(((object)(o)), "");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations33, ref readerCount33);
            }
            ReadEndElement();
            return o;
        }
        
        private DsGateWayCANMMController Read78_DsGateWayCANMMController(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id40_DsGateWayCANMMController))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DsGateWayCANMMController o = new DsGateWayCANMMController();
            bool[] paramsRead = new bool[2];
            while (Reader.MoveToNextAttribute()) {
                if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id38_gwbus))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.GWBus = Reader.Value;
                    paramsRead[0] = true;
                }
                else if ((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(this.id39_nameref))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.NameRef = Reader.Value;
                    paramsRead[1] = true;
                }
                else if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)), ":gwbus, :nameref");
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations34 = 0;
            int readerCount34 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    this.UnknownNode(((object)(o)), "");
                }
                else {
                    this.UnknownNode(((object)(o)), "");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations34, ref readerCount34);
            }
            ReadEndElement();
            return o;
        }
        
        private DsGatewayTRCInfo Read77_DsGatewayTRCInfo(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id41_DsGatewayTRCInfo))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DsGatewayTRCInfo o = new DsGatewayTRCInfo();
            bool[] paramsRead = new bool[1];
            while (Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations35 = 0;
            int readerCount35 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id42_TRCPrefixGlobal))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.TRCPrefixGlobal = Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else {
                        UnknownNode(((object)(o)), ":TRCPrefixGlobal");
                    }
                }
                else {
                    UnknownNode(((object)(o)), ":TRCPrefixGlobal");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations35, ref readerCount35);
            }
            ReadEndElement();
            return o;
        }
        
        private DSRTICANMMControllerSettings Read76_DSRTICANMMControllerSettings(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();

            
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id43_DSRTICANMMControllerSettings))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSRTICANMMControllerSettings o = new DSRTICANMMControllerSettings();
            System.Collections.Generic.List<DSRTICANMMMainBlock> RTICANMMMainBlocks_array = o.RTICANMMMainBlocks;
            bool[] paramsRead = new bool[6];
            while (Reader.MoveToNextAttribute()) {
                if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id44_attName))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.Name = Reader.Value;
                    paramsRead[0] = true;
                }
                else if ((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(this.id45_attCount))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.Count = Reader.Value;
                    paramsRead[1] = true;
                }
                else if ((!paramsRead[2] && ((object)(Reader.LocalName) == (object)(this.id46_attuaVFSetting))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.VisualizationFilter = Reader.Value;
                    paramsRead[2] = true;
                }
                else if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)), ":attName, :attCount, :attuaVFSetting");
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations36 = 0;
            int readerCount36 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((!paramsRead[3] && ((object)(Reader.LocalName) == (object)(this.id10_CANMonitoring))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.CANMonitoring = Read22_CANMonitoring(false, true);
                        paramsRead[3] = true;
                    }
                    else if ((!paramsRead[4] && ((object)(Reader.LocalName) == (object)(this.id47_GenInfo))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.GenInfos = Read26_Item(false, true);
                        paramsRead[4] = true;
                    }
                    else if (((object)(Reader.LocalName) == (object)(this.id17_CANMMMainBlock)) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        if ((RTICANMMMainBlocks_array == null)) {
                            Reader.Skip();
                        }
                        else {
                            RTICANMMMainBlocks_array.Add(Read75_DSRTICANMMMainBlock(false, true));
                        }
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":CANMonitoring, :GenInfo, :CANMMMainBlock");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":CANMonitoring, :GenInfo, :CANMMMainBlock");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations36, ref readerCount36);
            }
            ReadEndElement();
            return o;
        }
        
        private DSRTICANMMMainBlock Read75_DSRTICANMMMainBlock(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id48_DSRTICANMMMainBlock))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSRTICANMMMainBlock o = new DSRTICANMMMainBlock();
            bool[] paramsRead = new bool[9];
            while (Reader.MoveToNextAttribute()) {
                if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id49_attIdx))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.Index = Reader.Value;
                    paramsRead[0] = true;
                }
                else if ((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(this.id50_attuaIsActive))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.IsActive = System.Xml.XmlConvert.ToBoolean(Reader.Value);
                    paramsRead[1] = true;
                }
                else if ((!paramsRead[2] && ((object)(Reader.LocalName) == (object)(this.id51_attuaPreviouslyIsActive))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.IsPreviouslyActive = System.Xml.XmlConvert.ToBoolean(Reader.Value);
                    paramsRead[2] = true;
                }
                else if ((!paramsRead[3] && ((object)(Reader.LocalName) == (object)(this.id44_attName))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.Name = Reader.Value;
                    paramsRead[3] = true;
                }
                else if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)), ":attIdx, :attuaIsActive, :attuaPreviouslyIsActive, :attName");
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations37 = 0;
            int readerCount37 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((!paramsRead[4] && ((object)(Reader.LocalName) == (object)(this.id52_DataBaseLink))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.DataBaseLink = Read27_DSRTIDataBaseLink(false, true);
                        paramsRead[4] = true;
                    }
                    else if ((!paramsRead[5] && ((object)(Reader.LocalName) == (object)(this.id53_Type))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.Type = Reader.ReadElementString();
                        paramsRead[5] = true;
                    }
                    else if ((!paramsRead[6] && ((object)(Reader.LocalName) == (object)(this.id47_GenInfo))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.GenInfo = Read32_DSRTIGeneralInfoSettings(false, true);
                        paramsRead[6] = true;
                    }
                    else if ((!paramsRead[7] && ((object)(Reader.LocalName) == (object)(this.id54_TRCInfos))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.TRCInfos = Read34_DSRTITRCInfoSettings(false, true);
                        paramsRead[7] = true;
                    }
                    else if ((!paramsRead[8] && ((object)(Reader.LocalName) == (object)(this.id55_Settings))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.Settings = Read74_DSRTISettingsContainer(false, true);
                        paramsRead[8] = true;
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":DataBaseLink, :Type, :GenInfo, :TRCInfos, :Settings");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":DataBaseLink, :Type, :GenInfo, :TRCInfos, :Settings");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations37, ref readerCount37);
            }
            this.ReadEndElement();
            return o;
        }
        
        private DSRTISettingsContainer Read74_DSRTISettingsContainer(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id56_DSRTISettingsContainer))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            
            DSRTISettingsContainer o = new DSRTISettingsContainer();
            bool[] paramsRead = new bool[3];
            while (Reader.MoveToNextAttribute()) {
                if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations38 = 0;
            int readerCount38 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id57_Global))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.GlobalSettings = Read40_DSRTIGlobalSettingsContainer(false, true);
                        paramsRead[0] = true;
                    }
                    else if ((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(this.id58_ECUs))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.ECUs = Read43_DSRTIECUContainer(false, true);
                        paramsRead[1] = true;
                    }
                    else if ((!paramsRead[2] && ((object)(Reader.LocalName) == (object)(this.id59_Msgs))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.Messages = Read73_DSRTIMessageContainer(false, true);
                        paramsRead[2] = true;
                    }
                    else {
                        UnknownNode(((object)(o)), ":Global, :ECUs, :Msgs");
                    }
                }
                else {
                    UnknownNode(((object)(o)), ":Global, :ECUs, :Msgs");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations38, ref readerCount38);
            }
            ReadEndElement();
            return o;
        }
        
        private DSRTIMessageContainer Read73_DSRTIMessageContainer(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id60_DSRTIMessageContainer))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSRTIMessageContainer o = new DSRTIMessageContainer();
            if ((o.Messages == null)) {
                o.Messages = new System.Collections.Generic.List<DSRTIMessage>();
            }
            System.Collections.Generic.List<DSRTIMessage> Messages_array = o.Messages;
            bool[] paramsRead = new bool[2];
            while (Reader.MoveToNextAttribute()) {
                if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id45_attCount))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.Count = System.Xml.XmlConvert.ToInt16(Reader.Value);
                    paramsRead[0] = true;
                }
                else if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)), ":attCount");
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations39 = 0;
            int readerCount39 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((object)(Reader.LocalName) == (object)(this.id61_Msg)) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        if ((Messages_array == null)) {
                            Reader.Skip();
                        }
                        else {
                            Messages_array.Add(Read72_DSRTIMessage(false, true));
                        }
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":Msg");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":Msg");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations39, ref readerCount39);
            }
            ReadEndElement();
            return o;
        }
        
        private DSRTIMessage Read72_DSRTIMessage(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id62_DSRTIMessage))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            if (isNull) return null;
            DSRTIMessage o = new DSRTIMessage();
            if ((o.MessageConfigParameters == null)) {
                o.MessageConfigParameters = new System.Collections.Generic.List<DSMessageConfigParameter>();
            }
            System.Collections.Generic.List<DSMessageConfigParameter> MessageConfigParameters_array = o.MessageConfigParameters;
            bool[] paramsRead = new bool[27];
            while (Reader.MoveToNextAttribute()) {
                if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id63_ID))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.ID = Reader.Value;
                    paramsRead[0] = true;
                }
                else if ((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(this.id14_Name))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.Name = Reader.Value;
                    paramsRead[1] = true;
                }
                else if ((!paramsRead[2] && ((object)(Reader.LocalName) == (object)(this.id64_DBCName))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.DBCName = Reader.Value;
                    paramsRead[2] = true;
                }
                else if ((!paramsRead[3] && ((object)(Reader.LocalName) == (object)(this.id65_DBCID))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.DBCID = Reader.Value;
                    paramsRead[3] = true;
                }
                else if ((!paramsRead[4] && ((object)(Reader.LocalName) == (object)(this.id66_attConf))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.IsConfigured = Reader.Value;
                    paramsRead[4] = true;
                }
                else if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)), ":ID, :Name, :DBCName, :DBCID, :attConf");
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations40 = 0;
            int readerCount40 = base.ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if ((!paramsRead[5] && ((object)(Reader.LocalName) == (object)(this.id67_IDHex))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.HexID = Reader.ReadElementString();
                        paramsRead[5] = true;
                    }
                    else if ((!paramsRead[6] && ((object)(Reader.LocalName) == (object)(this.id33_ECU))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.SendingECU = Reader.ReadElementString();
                        paramsRead[6] = true;
                    }
                    else if ((!paramsRead[7] && ((object)(Reader.LocalName) == (object)(this.id68_RECU))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.RecievingECU = Reader.ReadElementString();
                        paramsRead[7] = true;
                    }
                    else if ((!paramsRead[8] && ((object)(Reader.LocalName) == (object)(this.id69_FreeRawMsg))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.IsFreeRawMsg = Reader.ReadElementString();
                        paramsRead[8] = true;
                    }
                    else if ((!paramsRead[9] && ((object)(Reader.LocalName) == (object)(this.id70_CaptureMsg))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.IsCaptureMsg = Reader.ReadElementString();
                        paramsRead[9] = true;
                    }
                    else if ((!paramsRead[10] && ((object)(Reader.LocalName) == (object)(this.id71_Len))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.Length = System.Xml.XmlConvert.ToInt16(Reader.ReadElementString());
                        paramsRead[10] = true;
                    }
                    else if ((!paramsRead[11] && ((object)(Reader.LocalName) == (object)(this.id72_CRCCase))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.CRCCase = Reader.ReadElementString();
                        paramsRead[11] = true;
                    }
                    else if ((!paramsRead[12] && ((object)(Reader.LocalName) == (object)(this.id73_J1939))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.J1939Settings = Read44_DSRTIJ1939Settings(false, true);
                        paramsRead[12] = true;
                    }
                    else if ((!paramsRead[13] && ((object)(Reader.LocalName) == (object)(this.id74_Dir))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.Direction = System.Xml.XmlConvert.ToInt16(Reader.ReadElementString());
                        paramsRead[13] = true;
                    }
                    else if ((!paramsRead[14] && ((object)(Reader.LocalName) == (object)(this.id75_ReadOnly))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.IsReadOnly = Reader.ReadElementString();
                        paramsRead[14] = true;
                    }
                    else if ((!paramsRead[15] && ((object)(Reader.LocalName) == (object)(this.id76_DynamicMessage))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.IsDynamicMessage = Reader.ReadElementString();
                        paramsRead[15] = true;
                    }
                    else if ((!paramsRead[16] && ((object)(Reader.LocalName) == (object)(this.id77_Activated))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.IsActive = Reader.ReadElementString();
                        paramsRead[16] = true;
                    }
                    else if ((!paramsRead[17] && ((object)(Reader.LocalName) == (object)(this.id78_Vars))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.Vars = Read48_DSRTIVariationIndexContainer(false, true);
                        paramsRead[17] = true;
                    }
                    else if ((!paramsRead[18] && ((object)(Reader.LocalName) == (object)(this.id79_TX))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.TXSettings = Read55_DSRTIMessageTXSettings(false, true);
                        paramsRead[18] = true;
                    }
                    else if ((!paramsRead[19] && ((object)(Reader.LocalName) == (object)(this.id80_RX))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.RXSettings = Read61_DSRTIMessageRXSettings(false, true);
                        paramsRead[19] = true;
                    }
                    else if ((!paramsRead[20] && ((object)(Reader.LocalName) == (object)(this.id81_Sgns))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        if (delayed) {
                            o.Signals = new DSRTISignalContainer();
                            System.Xml.IXmlLineInfo lineInfo = Reader as System.Xml.IXmlLineInfo;
                            if (lineInfo != null) {
                                o.Signals.LineNumber = lineInfo.LineNumber;
                                o.Signals.LinePosition = lineInfo.LinePosition;
                            }
                        }
                        else {
                            o.Signals = Read71_DSRTISignalContainer(false, true);
                        }
                        paramsRead[20] = true;
                    }
                    else if ((!paramsRead[21] && ((object)(Reader.LocalName) == (object)(this.id82_DefaultValueType))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.DefaultValueTypeIndex = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead[21] = true;
                    }
                    else if ((!paramsRead[22] && ((object)(Reader.LocalName) == (object)(this.id83_DefaultRangeValue))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.DefaultRangeValueTypeIndex = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead[22] = true;
                    }
                    else if ((!paramsRead[23] && ((object)(Reader.LocalName) == (object)(this.id84_DynMessageEnable))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.IsDynMsgEnable = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead[23] = true;
                    }
                    else if ((!paramsRead[24] && ((object)(Reader.LocalName) == (object)(this.id85_DynMessageCyclic))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.IsDynMsgCyclic = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead[24] = true;
                    }
                    else if ((!paramsRead[25] && ((object)(Reader.LocalName) == (object)(this.id86_DynMessageRawSwitch))) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.IsDynMsgRawSwitch = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead[25] = true;
                    }
                    else if (((object)(Reader.LocalName) == (object)(this.id87_MsgVar)) 
                                && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        if ((MessageConfigParameters_array == null)) {
                            Reader.Skip();
                        }
                        else {
                            MessageConfigParameters_array.Add(Read3_DSMessageConfigParameter(false, true));
                        }
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":IDHex, :ECU, :RECU, :FreeRawMsg, :CaptureMsg, :Len, :CRCCase, :J1939, :Dir, :ReadOnly, :DynamicMessage, :Activated, :Vars, :TX, :RX, :Sgns, :DefaultValueType, :DefaultRangeValue, :DynMessageEnable, :DynMessageCyclic, :DynMessageRawSwitch, :MsgVar");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":IDHex, :ECU, :RECU, :FreeRawMsg, :CaptureMsg, :Len, :CRCCase, :J1939, :Dir, :ReadOnly, :DynamicMessage, :Activated, :Vars, :TX, :RX, :Sgns, :DefaultValueType, :DefaultRangeValue, :DynMessageEnable, :DynMessageCyclic, :DynMessageRawSwitch, :MsgVar");
                }
                Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations40, ref readerCount40);
            }
            ReadEndElement();
            return o;
        }
        
        private DSMessageConfigParameter Read3_DSMessageConfigParameter(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            if (((checkType 
                        && (xsiType != null))
                        && (((object)(xsiType.Name) != (object)(this.id88_DSMessageConfigParameter))
                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item))))) {
                if ((((object)(xsiType.Name) == (object)(this.id89_DSSignalConfigParameter)) 
                            && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))) {
                    return Read10_DSSignalConfigParameter(isNullable, false);
                }
                throw this.CreateUnknownTypeException(xsiType);
            }

            if (isNull) return null;
            DSMessageConfigParameter o = new DSMessageConfigParameter();
            bool[] paramsRead = new bool[3];
            
            while (Reader.MoveToNextAttribute()) {
                if ((!paramsRead[0] && ((object)(Reader.LocalName) == (object)(this.id44_attName))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.Name = Reader.Value;
                    paramsRead[0] = true;
                }
                else if ((!paramsRead[1] && ((object)(Reader.LocalName) == (object)(this.id90_attType))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.Type = Reader.Value;
                    paramsRead[1] = true;
                }
                else if ((!paramsRead[2] && ((object)(Reader.LocalName) == (object)(this.id91_attVal))) 
                            && ((object)(Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.Value = Reader.Value;
                    paramsRead[2] = true;
                }
                else if (!this.IsXmlnsAttribute(Reader.Name)) {
                    this.UnknownNode(((object)(o)), ":attName, :attType, :attVal");
                }
            }
            
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations41 = 0;
            int readerCount41 = base.ReaderCount;

            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    UnknownNode(((object)(o)), "");
                }
                else {
                    UnknownNode(((object)(o)), "");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations41, ref readerCount41);
            }
            ReadEndElement();
            return o;
        }
    }
}
