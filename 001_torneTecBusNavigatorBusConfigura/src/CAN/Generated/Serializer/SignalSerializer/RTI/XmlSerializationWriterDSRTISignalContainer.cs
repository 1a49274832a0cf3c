/*
 * Writes a DSRTISignalContainer object tree as XML. Write14 opens the document and hands the root
 * to Write13, which writes attCount and one Sgn element per signal through Write12. Each signal
 * writes its attributes, then Generics, then the STRC block with TX and RX settings, then its
 * SgnVar parameters. Every WriteN method follows the same steps: a null object yields a nil tag
 * only when isNullable is set and otherwise nothing, the runtime type must equal the declared
 * type, and attributes come before child elements. The one exception to the type rule is
 * Write2_Item, which passes the numeric template subtype on to Write4_Item.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument.CAN.Generated.Serializer.SignalSerializer.RTI {
    using torneTec.BusNavigator.BusConfigurationDocument;
    using System.Collections.Generic;
    
    
    public class XmlSerializationWriterDSRTISignalContainer : System.Xml.Serialization.XmlSerializationWriter {
        
        /// <summary>
        /// Public entry: a null root is still written, as an empty DSRTISignalContainer element
        /// marked xsi:nil, so both branches produce a root element.
        /// </summary>
        public void Write14_DSRTISignalContainer(object o) {
            this.WriteStartDocument();
            if ((o == null)) {
                this.WriteNullTagLiteral("DSRTISignalContainer", "");
                return;
            }
            this.TopLevelElement();
            // The root is written under its fixed name with needType false, so Write13 rejects a
            // subclass of DSRTISignalContainer instead of tagging it with xsi:type.
            this.Write13_DSRTISignalContainer("DSRTISignalContainer", "", ((DSRTISignalContainer)(o)), true, false);
        }
        
        /// <summary>
        /// n and ns give the element name and namespace chosen by the caller. Calls inside this
        /// class pass false for isNullable and needType, except the subtype hand-off in
        /// Write2_Item.
        /// </summary>
        private void Write13_DSRTISignalContainer(string n, string ns, DSRTISignalContainer o, bool isNullable, bool needType) {
            // With isNullable false, a null child property such as STRC produces no element at
            // all, so a null value and an absent value are written the same way.
            if ((o == null)) {
                if (isNullable) {
                    this.WriteNullTagLiteral(n, ns);
                }
                return;
            }
            // The exact type check makes a subclass instance throw here unless needType is set,
            // because without xsi:type the output would not say which class it was.
            if (((needType == false) && (o.GetType() != typeof(DSRTISignalContainer)))) {
                throw this.CreateUnknownTypeException(o);
            }
            this.WriteStartElement(n, ns, o, false, null);
            if (needType) {
                this.WriteXsiType("DSRTISignalContainer", "");
            }
            // attCount is written before any Sgn child, because attributes must precede element
            // content.
            this.WriteAttribute("attCount", "", o.@Count);
            List<DSRTISignal> a_8 = ((List<DSRTISignal>)(o.@SignalList));
            if ((a_8 != null)) {
                // Each signal becomes one Sgn element in list order. A null list writes none, and
                // a null entry is skipped by Write12 because isNullable is false.
                for (int ia = 0; (ia < ((System.Collections.ICollection)(a_8)).Count); ia = (ia + 1)) {
                    this.Write12_DSRTISignal("Sgn", "", ((DSRTISignal)(a_8[ia])), false, false);
                }
            }
            this.WriteEndElement(o);
        }
        
        private void Write12_DSRTISignal(string n, string ns, DSRTISignal o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    this.WriteNullTagLiteral(n, ns);
                }
                return;
            }
            if (((needType == false) && (o.GetType() != typeof(DSRTISignal)))) {
                throw this.CreateUnknownTypeException(o);
            }
            this.WriteStartElement(n, ns, o, false, null);
            if (needType) {
                this.WriteXsiType("DSRTISignal", "");
            }
            this.WriteAttribute("attName", "", o.@Name);
            // XmlConvert.ToString formats the start bit independently of culture, so 7 becomes "7"
            // whatever the thread culture is.
            this.WriteAttribute("attStartBit", "", System.Xml.XmlConvert.ToString(o.@StartBit));
            // Child order is fixed: Generics, then STRC, then all SgnVar elements.
            this.Write3_Item("Generics", "", o.@Generics, false, false);
            this.Write9_DSRTISignalTRCContainer("STRC", "", o.@STRC, false, false);
            List<DSSignalConfigParameter> a_12 = ((List<DSSignalConfigParameter>)(o.@SignalConfigParameters));
            if ((a_12 != null)) {
                for (int ia = 0; (ia < ((System.Collections.ICollection)(a_12)).Count); ia = (ia + 1)) {
                    this.Write11_DSSignalConfigParameter("SgnVar", "", ((DSSignalConfigParameter)(a_12[ia])), false, false);
                }
            }
            this.WriteEndElement(o);
        }
        
        private void Write11_DSSignalConfigParameter(string n, string ns, DSSignalConfigParameter o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    this.WriteNullTagLiteral(n, ns);
                }
                return;
            }
            if (((needType == false) && (o.GetType() != typeof(DSSignalConfigParameter)))) {
                throw this.CreateUnknownTypeException(o);
            }
            this.WriteStartElement(n, ns, o, false, null);
            if (needType) {
                this.WriteXsiType("DSSignalConfigParameter", "");
            }
            // All four parameter fields are written as attributes, and the element has no content.
            this.WriteAttribute("attName", "", o.@Name);
            this.WriteAttribute("attType", "", o.@Type);
            this.WriteAttribute("attVal", "", o.@Value);
            this.WriteAttribute("attNewVal", "", o.@NewValue);
            this.WriteEndElement(o);
        }
        
        private void Write9_DSRTISignalTRCContainer(string n, string ns, DSRTISignalTRCContainer o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    this.WriteNullTagLiteral(n, ns);
                }
                return;
            }
            if (((needType == false) && (o.GetType() != typeof(DSRTISignalTRCContainer)))) {
                throw this.CreateUnknownTypeException(o);
            }
            this.WriteStartElement(n, ns, o, false, null);
            if (needType) {
                this.WriteXsiType("DSRTISignalTRCContainer", "");
            }
            // TX is written before RX inside the STRC element.
            this.Write6_DSRTISignalTXSettings("TX", "", o.@TX, false, false);
            this.Write8_RTISignalRXSettings("RX", "", o.@RX, false, false);
            this.WriteEndElement(o);
        }
        
        private void Write8_RTISignalRXSettings(string n, string ns, RTISignalRXSettings o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    this.WriteNullTagLiteral(n, ns);
                }
                return;
            }
            if (((needType == false) && (o.GetType() != typeof(RTISignalRXSettings)))) {
                throw this.CreateUnknownTypeException(o);
            }
            this.WriteStartElement(n, ns, o, false, null);
            if (needType) {
                this.WriteXsiType("RTISignalRXSettings", "");
            }
            // RX settings carry only a Generics element, which Write7_Item writes.
            this.Write7_Item("Generics", "", o.@Generics, false, false);
            this.WriteEndElement(o);
        }
        
        private void Write7_Item(string n, string ns, DSRTISignalRXGenericSettingsContainer o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    this.WriteNullTagLiteral(n, ns);
                }
                return;
            }
            if (((needType == false) && (o.GetType() != typeof(DSRTISignalRXGenericSettingsContainer)))) {
                throw this.CreateUnknownTypeException(o);
            }
            this.WriteStartElement(n, ns, o, false, null);
            if (needType) {
                this.WriteXsiType("DSRTISignalRXGenericSettingsContainer", "");
            }
            // GlobalVariableList is an array here, and each entry becomes one SgnRXVar element.
            DSRTISignalGenericVariableTemplate[] a_17 = ((DSRTISignalGenericVariableTemplate[])(o.@GlobalVariableList));
            if ((a_17 != null)) {
                for (int ia = 0; (ia < ((DSRTISignalGenericVariableTemplate[])(a_17)).Length); ia = (ia + 1)) {
                    this.Write2_Item("SgnRXVar", "", a_17[ia], false, false);
                }
            }
            this.WriteEndElement(o);
        }
        
        private void Write2_Item(string n, string ns, DSRTISignalGenericVariableTemplate o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    this.WriteNullTagLiteral(n, ns);
                }
                return;
            }
            if (((needType == false) 
                        && (o.GetType() != typeof(DSRTISignalGenericVariableTemplate)))) {
                // The numeric subtype goes to Write4_Item under the same element name with
                // needType true. It therefore gets
                // xsi:type="DSRTISignalGenericVariableNumericTemplate" plus attType and
                // attMultiValue, while any other subclass throws.
                if ((o.GetType() == typeof(DSRTISignalGenericVariableNumericTemplate))) {
                    this.Write4_Item(n, ns, ((DSRTISignalGenericVariableNumericTemplate)(o)), isNullable, true);
                    return;
                }
                throw this.CreateUnknownTypeException(o);
            }
            this.WriteStartElement(n, ns, o, false, null);
            if (needType) {
                this.WriteXsiType("DSRTISignalGenericVariableTemplate", "");
            }
            // A plain template writes only attName and attValue.
            this.WriteAttribute("attName", "", o.@Name);
            this.WriteAttribute("attValue", "", o.@Value);
            this.WriteEndElement(o);
        }
        
        /// <summary>
        /// Called directly for SgnTXNVar entries, where needType is false and no xsi:type is
        /// written, and from Write2_Item, where needType is true.
        /// </summary>
        private void Write4_Item(string n, string ns, DSRTISignalGenericVariableNumericTemplate o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    this.WriteNullTagLiteral(n, ns);
                }
                return;
            }
            if (((needType == false) && (o.GetType() != typeof(DSRTISignalGenericVariableNumericTemplate)))) {
                throw this.CreateUnknownTypeException(o);
            }
            this.WriteStartElement(n, ns, o, false, null);
            if (needType) {
                this.WriteXsiType("DSRTISignalGenericVariableNumericTemplate", "");
            }
            this.WriteAttribute("attName", "", o.@Name);
            this.WriteAttribute("attValue", "", o.@Value);
            this.WriteAttribute("attType", "", o.@Type);
            this.WriteAttribute("attMultiValue", "", o.@MultipleValues);
            this.WriteEndElement(o);
        }
        
        private void Write6_DSRTISignalTXSettings(string n, string ns, DSRTISignalTXSettings o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    this.WriteNullTagLiteral(n, ns);
                }
                return;
            }
            if (((needType == false) && (o.GetType() != typeof(DSRTISignalTXSettings)))) {
                throw this.CreateUnknownTypeException(o);
            }
            this.WriteStartElement(n, ns, o, false, null);
            if (needType) {
                this.WriteXsiType("DSRTISignalTXSettings", "");
            }
            // The TX flags and values are child elements, not attributes, written in this fixed
            // order from A to DynValCntd and followed by Generics.
            this.WriteElementString("A", "", o.@IsActive);
            this.WriteElementString("Const", "", o.@Constant);
            this.WriteElementString("GW", "", o.@Gateway);
            this.WriteElementString("GWSw", "", o.@GatewaySwitch);
            this.WriteElementString("Sw", "", o.@Switch);
            this.WriteElementString("DynVal", "", o.@DynaValue);
            this.WriteElementString("DynValCntd", "", o.@DynaValueCntd);
            this.Write5_Item("Generics", "", o.@Generics, false, false);
            this.WriteEndElement(o);
        }
        
        private void Write5_Item(string n, string ns, DSRTISignalTXGenericSettingsContainer o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    this.WriteNullTagLiteral(n, ns);
                }
                return;
            }
            if (((needType == false) && (o.GetType() != typeof(DSRTISignalTXGenericSettingsContainer)))) {
                throw this.CreateUnknownTypeException(o);
            }
            this.WriteStartElement(n, ns, o, false, null);
            if (needType) {
                this.WriteXsiType("DSRTISignalTXGenericSettingsContainer", "");
            }
            // Two lists are written one after the other: all SgnTXVar entries come first, then all
            // SgnTXNVar entries.
            DSRTISignalGenericVariableTemplate[] a_22 = ((DSRTISignalGenericVariableTemplate[])(o.@GlobalVariableList));
            if ((a_22 != null)) {
                for (int ia = 0; (ia < ((DSRTISignalGenericVariableTemplate[])(a_22)).Length); ia = (ia + 1)) {
                    // Entries here go through Write2_Item, so a numeric template in this list is
                    // tagged with xsi:type, unlike an entry written from
                    // GlobalNumericVariableList.
                    this.Write2_Item("SgnTXVar", "", a_22[ia], false, false);
                }
            }
            DSRTISignalGenericVariableNumericTemplate[] a_23 = ((DSRTISignalGenericVariableNumericTemplate[])(o.@GlobalNumericVariableList));
            if ((a_23 != null)) {
                for (int ia = 0; (ia < ((DSRTISignalGenericVariableNumericTemplate[])(a_23)).Length); ia = (ia + 1)) {
                    this.Write4_Item("SgnTXNVar", "", a_23[ia], false, false);
                }
            }
            this.WriteEndElement(o);
        }
        
        private void Write3_Item(string n, string ns, DSRTISignalGenericSettingsContainer o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    this.WriteNullTagLiteral(n, ns);
                }
                return;
            }
            if (((needType == false) && (o.GetType() != typeof(DSRTISignalGenericSettingsContainer)))) {
                throw this.CreateUnknownTypeException(o);
            }
            this.WriteStartElement(n, ns, o, false, null);
            if (needType) {
                this.WriteXsiType("DSRTISignalGenericSettingsContainer", "");
            }
            // Here GlobalVariableList is a List rather than an array, and its entries are named
            // SgnTXOpt.
            List<DSRTISignalGenericVariableTemplate> a_7 = ((List<DSRTISignalGenericVariableTemplate>)(o.@GlobalVariableList));
            if ((a_7 != null)) {
                for (int ia = 0; (ia < ((System.Collections.ICollection)(a_7)).Count); ia = (ia + 1)) {
                    this.Write2_Item("SgnTXOpt", "", ((DSRTISignalGenericVariableTemplate)(a_7[ia])), false, false);
                }
            }
            this.WriteEndElement(o);
        }
        
        protected override void InitCallbacks() {
        }
    }
}
