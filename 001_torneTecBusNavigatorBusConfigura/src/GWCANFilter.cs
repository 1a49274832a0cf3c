using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.BusNavigator.Automation;
using torneTec.BusNavigator.Automation.Internal;
using System.IO;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Exposes no class interface to COM, so automation clients reach this object only through
    /// IBnGWCANFilter, whose members are implemented explicitly below.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class GWCANFilter : IBnGWCANFilter
    {
        #region [Data Members]

        private const string shortNameConst = "short-name";
        private const string slashToken = "/";
        private string m_MessageName = string.Empty;
        private string m_TRCPrefixGlobalPath = string.Empty;
        private ProtocolType m_ProtocolType;
        private IBnGWVariable m_MessageIDVariable;
        private IBnGWVariable m_FilterMaskVariable;
        private IBnGWVariable m_HitCounterVariable;
        private IBnGWVariable m_EnableSwitchVariable;
        private DsGateWayFilter m_FilterRow;

        #endregion

        #region [Constructors]

        /// <summary>
        /// Constructotr of GWCANFilter
        /// </summary>
        /// <param name="filterRow"> Row of an Filter in CAN GW </param>
        /// <param name="trcPrefixGlobalPath"> global prefix Path of TRC file of filter variables</param>
        public GWCANFilter(DsGateWayFilter filterRow, string trcPrefixGlobalPath)
        {
            // The row is stored unchecked, so a null row only fails at the first lazy lookup.
            m_FilterRow = filterRow;
            m_TRCPrefixGlobalPath = trcPrefixGlobalPath;
        }
        #endregion

        #region IBnGWCANFilter Members
        /// <summary>
        /// Type of Protocol (CAN/CANFD)
        /// </summary>
        ProtocolType IBnGWCANFilter.Type
        {
            get
            {
                // Not read from the filter row; holds the enum's default until a client sets it.
                return this.m_ProtocolType;
            }
            set
            {
                this.m_ProtocolType = value;
            }
        }
        /// <summary>
        /// The MessageName of filter message
        /// can be dynamically changed.
        /// </summary>
        string IBnGWCANFilter.MessageName
        {
            get
            {
                // An empty name means not yet read, so assigning an empty string makes the next
                // read fall back to the row's message name. A null assigned here is returned as
                // null.
                if(string.Empty == this.m_MessageName)
                {
                    this.m_MessageName = this.m_FilterRow.Message.Name;
                }
                return this.m_MessageName;
            }
            set
            {
                this.m_MessageName = value;
            }
        }

        /// <summary>
        /// The ID of filter message (e.g.: 0x2DF)
        /// Filled from Parsing TRC file
        /// </summary>
        IBnGWVariable IBnGWCANFilter.MessageIDVariable
        {
            get
            {
                // A failed lookup leaves the field null, so every later read searches the row
                // again. Assigning null also forces a fresh lookup.
                if (this.m_MessageIDVariable == null)
                {
                    m_MessageIDVariable = GetVariableInfo(TableNames.id.ToString());
                }
                return this.m_MessageIDVariable;
            }
            set
            {
                this.m_MessageIDVariable = value;
            }
        }

        /// <summary>
        /// The filter mask value of the communication message. (e.g.: 0xFFF)
        /// Filled from Parsing TRC file
        /// </summary>
        IBnGWVariable IBnGWCANFilter.FilterMaskVariable
        {
            get
            {
                if (this.m_FilterMaskVariable == null)
                {
                    m_FilterMaskVariable = GetVariableInfo(TableNames.mask.ToString());
                }
                return this.m_FilterMaskVariable;
            }
            set
            {
                this.m_FilterMaskVariable = value;
            }
        }

        /// <summary>
        /// Hit counter value of the filter. (user interface: TRACE/MEASURE/WATCH)
        /// Filled from Parsing TRC file
        /// </summary>
        IBnGWVariable IBnGWCANFilter.HitCounterVariable
        {
            get
            {
                if (this.m_HitCounterVariable == null)
                {
                    m_HitCounterVariable = GetVariableInfo(TableNames.hits.ToString());
                }
                return this.m_HitCounterVariable;
            }
            set
            {
                this.m_HitCounterVariable = value;
            }
        }

        /// <summary>
        /// Enable switch variable of the filter/filterchain. Depending on the configured switch type.
        /// Filled from Parsing TRC file
        /// </summary>
        IBnGWVariable IBnGWCANFilter.EnableSwitchVariable
        {
            get
            {
                if (this.m_EnableSwitchVariable == null)
                {
                    m_EnableSwitchVariable = GetVariableInfo(TableNames.enable.ToString());
                }
                return this.m_EnableSwitchVariable;
            }
            set
            {
                this.m_EnableSwitchVariable = value;
            }
        }
        #endregion

        #region [private methods]

        /// <summary>
        /// This method returns variable by comparing with ShortName and Short_Name property
        /// </summary>
        private IBnGWVariable GetVariableInfo(string shortName)
        {
            IBnGWVariable variable = null;

            List<DsVariable> filterVariableList = m_FilterRow.Variable;
            foreach (DsVariable dsVariable in filterVariableList)
            {
                // Either short-name property may hold the name. The first matching variable wins
                // and the search stops there; with no match the method returns null.
                if (dsVariable.ShortName == shortName || dsVariable.NewShortName == shortName)
                {
                    // Each successful lookup builds a new wrapper, and the property getters cache
                    // it so repeated reads return the same object.
                    variable = new GWVariable();
                    variable.Parent = this;
                    variable.ShortName = shortName;
                    if(false == string.IsNullOrEmpty(dsVariable.Trc))
                    {
                        // With prefix "Gw" and Trc "f1/id" the path becomes "Gw/f1/id". Without a
                        // Trc the path is left unset.
                        variable.TRCPath = m_TRCPrefixGlobalPath + slashToken + dsVariable.Trc;                        
                    }
                    if(false == string.IsNullOrEmpty(dsVariable.Name))
                    {
                        variable.Name = dsVariable.Name;
                    }
                    break;
                }
            }
            return variable;
        }
        #endregion
    }
}
