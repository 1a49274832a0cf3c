/*
 * Describes one signal of a message: its name and start bit as attributes, generic TX options
 * under Generics, TX/RX settings under STRC, and named config parameters as repeated SgnVar
 * elements. The database signal is XmlIgnore, so it lives only in memory and must be set again
 * after loading. The indexer matches parameter names ignoring case. AddSignalConfigParams replaces
 * an entry only when the name matches exactly, case included.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Windows.Forms;
using System;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class DSRTISignal
    {
        /// <summary>
        /// The default constructor.
        /// </summary>
        public DSRTISignal()
        {
            // The list is created up front so that the indexer and AddSignalConfigParams can
            // enumerate it on a signal that was never loaded from XML.
            sigParamList = new List<DSSignalConfigParameter>();
        }
        private List<DSSignalConfigParameter> sigParamList;
        private String name;
        private short startBit;
        private DSRTISignalGenericSettingsContainer generics;
        private DSRTISignalTRCContainer strc;
        private DSSignal databaseSignal;

        /// <summary>
        /// The name of the signal.
        /// </summary>
        [XmlAttribute("attName")]
        public String Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }
        /// <summary>
        /// Start bit of the signal.
        /// </summary>
        [XmlAttribute("attStartBit")]
        public short StartBit
        {
            get
            {
                return this.startBit;
            }
            set
            {
                this.startBit = value;
            }
        }

        /// <summary>
        /// Store Signal TX generic variables.
        /// </summary>
        [XmlElement("Generics")]
        public DSRTISignalGenericSettingsContainer Generics
        {
            get
            {
                return generics;
            }
            set
            {
                generics = value;
            }
        }
        /// <summary>
        /// Store Signal TX/RX settings.
        /// </summary>
        [XmlElement("STRC")]
        public DSRTISignalTRCContainer STRC
        {
            get
            {
                return strc;
            }
            set
            {
                strc = value;
            }
        }
        /// <summary>
        /// Reference to the database signal.
        /// </summary>
        [XmlIgnore]
        public DSSignal DBSignal
        {
            get
            {
                return databaseSignal;
            }
            set
            {
                databaseSignal = value;
            }
        }

        /// <summary>
        /// Indexer. Returns signal config param with name sigConfigParamName.
        /// </summary>
        /// <param name="sigConfigParamName"></param>
        /// <returns>Returns signal config param with name sigConfigParamName or null if not available.</returns>
        [XmlIgnore]
        public DSSignalConfigParameter this[string a_varName]
        {
            get
            {
                // Returns the first parameter whose name matches ignoring case, or null if none
                // does; for example, a lookup of "abc" finds a parameter named "ABC". The search
                // is linear over the list.
                foreach (DSSignalConfigParameter sigConfigParam in this.sigParamList)
                {
                    if (string.Compare(sigConfigParam.Name, a_varName, true) == 0)
                    {
                        return sigConfigParam;
                    }
                }
                //No match found
                return null;
            }
        }

        [XmlElement("SgnVar")]
        public List<DSSignalConfigParameter> SignalConfigParameters
        {
            get
            {
                return sigParamList;
            }
            set
            {
                // A null assignment is ignored, so this setter never leaves the list null. A
                // non-null list is stored by reference and not copied, so later changes made by
                // the caller show up here.
                if (value == null)
                {
                    return;
                }
                this.sigParamList = value;
            }
        }

        /// <summary>
        /// Removes the first parameter whose Name is equal under ordinal, case-sensitive
        /// comparison, then appends the new one, so replacing "A" in [A, B] yields [B, A]. A
        /// parameter named "a" does not replace "A". The argument must not be null whenever the
        /// list has entries, since its Name is read in the loop.
        /// </summary>
        public void AddSignalConfigParams(DSSignalConfigParameter signalConfigParam)
        {
            if (this.sigParamList != null)
            {
                bool a_bFound = false;
                DSSignalConfigParameter existSigParam = null;
                foreach (DSSignalConfigParameter param in this.sigParamList)
                {
                    if (signalConfigParam.Name == param.Name)
                    {
                        existSigParam = param;
                        a_bFound = true;
                        break;
                    }
                }
                // The removal waits until after the loop, because removing from a List during its
                // foreach would throw InvalidOperationException.
                if (a_bFound)
                {
                    this.sigParamList.Remove(existSigParam);
                }
                this.sigParamList.Add(signalConfigParam);
            }
        }
    }
}
