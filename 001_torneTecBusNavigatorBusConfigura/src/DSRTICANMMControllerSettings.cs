using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Main block containers 
    /// </summary>
    public class DSRTICANMMControllerSettings
    {
        #region Constructor

        /// <summary>
        /// Both members are created up front, so a new controller serializes an empty block list
        /// and an empty CANMonitoring element.
        /// </summary>
        public DSRTICANMMControllerSettings()
        {
            this.mainBlockList = new List<DSRTICANMMMainBlock>();

            this.CANMonitoring = new CANMonitoring();
        }

        #endregion

        #region Variables

        /// <summary>
        /// List of mainblocks which are defined under controller section
        /// </summary>
        private List<DSRTICANMMMainBlock> mainBlockList;

        /// <summary>
        /// Controller Name
        /// </summary>
        private string name;
         #endregion

        #region Public Methods

        /// <summary>
        /// Adds a blocks to the container
        /// </summary>
        /// <param name="a_MainBlock">block name</param>
        public void AddMainBlock(DSRTICANMMMainBlock a_MainBlock)
        {
            // Skips a block the list already contains, so the same instance is never added twice.
            // Count is refreshed only when something is actually added.
            if (!mainBlockList.Contains(a_MainBlock))
            {
                mainBlockList.Add(a_MainBlock);
                // Count is stored as an invariant-culture string for the attCount attribute. It
                // stays correct only while blocks are added and removed through these two methods.
                this.Count = mainBlockList.Count.ToString(System.Globalization.CultureInfo.InvariantCulture);                
            }
        }

        /// <summary>
        /// Deletes main block 
        /// </summary>
        /// <param name="mainBlock">main block instance</param>
        /// <returns>Index of block which is deleted</returns>
        public int DeleteMainBlock(DSRTICANMMMainBlock mainBlock)
        {
            int indexofdeleted = -1;
            if (this.mainBlockList != null)
            {
                if (this.mainBlockList.Contains(mainBlock))
                {
                    // The position is taken before removal. It is -1 when the block is absent, and
                    // then Count is left unchanged.
                    indexofdeleted = mainBlockList.IndexOf(mainBlock);
                    mainBlockList.Remove(mainBlock);
                    this.Count = mainBlockList.Count.ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            return indexofdeleted;
        }
        #endregion

        #region Public Properties

        #region Configuration file properties

        /// <summary>
        /// Name of the controller
        /// </summary>
        [XmlAttribute("attName")]
        public string Name
        {
            get => name;

            set => name = value;
        }

        /// <summary>
        /// Count of the controller
        /// </summary>
        [XmlAttribute("attCount")]
        public string Count { get; set; }

        [XmlAttribute("attuaVFSetting")]
        public string VisualizationFilter { set; get; }

        [XmlElement("CANMonitoring")]
        public CANMonitoring CANMonitoring { set; get; }

        /// <summary>
        /// General information member variable
        /// </summary>
        [XmlElement("GenInfo")]
        public DSRTICANControllerGeneralInfoSettings GenInfos { get; set; }

        /// <summary>
        /// Main block list
        /// </summary>
        [XmlElement("CANMMMainBlock")]
        public List<DSRTICANMMMainBlock> RTICANMMMainBlocks => this.mainBlockList;
        #endregion

        #endregion
    }
}
