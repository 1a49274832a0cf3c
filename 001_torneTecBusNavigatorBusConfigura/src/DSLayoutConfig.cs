using System;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Open state of one layout, saved as attributes of a single element.
    /// </summary>
    public class DSLayoutConfig
    {
        private bool m_IsOpen;
        private string m_Type;
        private string m_LayoutName;
        /// <summary>
        /// Kept apart from IsOpen so the earlier open state can be stored next to the current one.
        /// </summary>
        private bool m_IsPreviouslyOpen;
        /// <summary>
        /// gets or sets is open flag for layout
        /// </summary>
        [XmlAttribute("attuaIsOpen")]
        public bool IsOpen
        {
            get { return m_IsOpen; }
            set {m_IsOpen = value; }
        }
        /// <summary>
        /// gets or sets the type of layout
        /// </summary>
        [XmlAttribute("attuaType")]
        public string Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }
        /// <summary>
        /// gets or sets the layout name
        /// </summary>
        [XmlAttribute("attuaLayoutName")]
        public string LayoutName
        {
            get { return m_LayoutName; }
            set { m_LayoutName = value; }
        }
        /// <summary>
        /// gets or sets is prviously open flag for layout
        /// </summary>
        [XmlAttribute("attuaIsPreviouslyOpen")]
        public bool IsPreviouslyOpen
        {
            get { return m_IsPreviouslyOpen; }
            set { m_IsPreviouslyOpen = value; }
        }
        /// <summary>
        /// copies the content of this into the given DSLayoutConfig
        /// </summary>
        /// <param name="copyParam">the object to be filled with content</param>

        public void CopyTo(DSLayoutConfig copyParam)
        {
            copyParam.IsOpen = this.m_IsOpen;
            copyParam.IsPreviouslyOpen = this.m_IsPreviouslyOpen;
            copyParam.LayoutName = this.m_LayoutName;
            copyParam.Type = this.m_Type;
        }

    }
}
