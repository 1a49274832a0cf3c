using System.Collections.Generic;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Represents a collection of DisplayName elements
    /// </summary>
    public class DisplayNames
    {
        private List<DisplayName> displayNames = new List<DisplayName>();

        /// <summary>
        /// Gets or sets a collection of display name elements
        /// </summary>
        [XmlElement("DisplayName")]
        public List<DisplayName> DisplayNameCollection

        {
            get
            {
                return displayNames;
            }
            set
            {
                // Unlike the other list setters this one accepts null, which makes the indexer
                // throw on the next lookup.
                displayNames = value;
            }
        }

        /// <summary>
        /// Display name
        /// </summary>
        /// <param name="key">display name key</param>
        /// <returns></returns>
        public DisplayName this[string key]
        {
            get
            {
                foreach (DisplayName displayName in displayNames)
                {
                    // Keys match ignoring case; with duplicates the first match wins and an
                    // unknown key gives null.
                    if (string.Compare(displayName.Key, key, true) == 0)
                    {
                        return displayName;
                    }
                }
                return null;
            }

        }
    }

    /// <summary>
    /// Represents an association of key and displayname values 
    /// </summary>
    public class DisplayName
    {
        #region Private members

        private string key;
        private string name;

        #endregion

        #region Member Property

        /// <summary>
        /// Gets or sets Key.
        /// </summary>
        [XmlElement("Key")]
        public string Key
        {
            get
            {
                return key;
            }
            set
            {
                key = value;
            }
        }

        /// <summary>
        /// Gets or sets DisplayName.
        /// </summary>
        [XmlElement("Name")]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        #endregion //End of Member Property
    }
}
