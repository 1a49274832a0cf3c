using System.Collections.Generic;
using System.Runtime.InteropServices;

using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Gateway node for one ECU in one gateway direction; Address and GatewayFilters are filled
    /// lazily on first read and cached, so later changes to the ECU or gateway rows are not picked
    /// up.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class CANGWNetworkNode : BnNamedObject, IGatewayNetworkNode
    {
        #region Member variables
        private DsECU ecuRow;
        private DSCANMMGatewayBlockSettings gatewayRow;

        /// <summary>
        /// -1 means "not read yet"; the getter re-reads the address from the ECU row while the
        /// cached value stays -1.
        /// </summary>
        private int direction = -1;
        private int address = -1;

        private IGatewayFilters gatewayFilters;
        #endregion

        #region Constructors
        public CANGWNetworkNode(IBnObject parent, DsECU ecuRow, DSCANMMGatewayBlockSettings gatewayRow, int direction) 
            : base(ecuRow.Name, parent)
        {
            this.ecuRow = ecuRow;
            this.gatewayRow = gatewayRow;
            this.direction = direction;
        }
        #endregion
        #region IGatewayNetworkNode Members
        /// <summary>
        /// If the Address does not exist, then try to load the Address
        /// from XML and then cache it to member variable of this class
        /// to avoid frequent access of the XML.
        /// </summary>
        int IGatewayNetworkNode.Address
        {
            get
            {
                // An empty or null Address leaves the value at -1, and a parsed or assigned value
                // of -1 is read from the row again on every access; a non-numeric text makes
                // int.Parse throw here, not at construction.
                if ((-1 == this.address) &&
                    (false == string.IsNullOrEmpty(this.ecuRow.Address)))
                {
                    this.address = int.Parse(this.ecuRow.Address, System.Globalization.NumberFormatInfo.InvariantInfo);
                }
                return this.address;
            }
            set
            {
                this.address = value;
            }
        }

        /// <summary>
        /// If Gateway Filter is null, then populate the Filter by calling 
        /// the private method PopulateGWFilters(). Get the populated gateway 
        /// filter or an empty collectoin of the GatewayFilters.
        /// </summary>
        IGatewayFilters IGatewayNetworkNode.GatewayFilters
        {
            get 
            {
                // Population runs again on every read while the filter list is null, which stays
                // the case whenever the gateway row has no filter list, so callers can receive
                // null.
                if(null == this.gatewayFilters)
                {
                    this.PopulateGWFilters();
                }
                return this.gatewayFilters;
            }
            set
            {
                this.gatewayFilters = value;
            }
        }
        #endregion
        #region Private Method Members

        /// <summary>
        /// This method iterates through all list of Filters. 
        /// Depending on the direction and the ECU, it 
        /// creates an instance of GatewayCanFilter and 
        /// adds it to the internal gateway filter collection that
        /// is returned while accessing GatewayFilters property.
        /// </summary>
        private void PopulateGWFilters()
        {
            // Reading TRCInfo first means a gateway row without trace info fails here, even when
            // it has no filters.
            string trcPrefixGlobalPath = this.gatewayRow.TRCInfo.TRCPrefixGlobal;
            string ecuName = this.ecuRow.Name;
            List<DsGateWayFilter> gwFilters = this.gatewayRow.Filter;

            if (null != gwFilters)
            {
                // A new collection replaces any earlier one; the later casts to GatewayFilters
                // assume this concrete type, so assigning another IGatewayFilters through the
                // setter and then repopulating would not reach Add.
                this.gatewayFilters = new GatewayFilters(this);
                IGatewayCanFilter gatewayCANFilter = null;
                IGatewayJ1939Filter gatewayJ1939Filter = null;
                foreach (DsGateWayFilter filter in gwFilters)
                {
                    // Handle Filters with ECU Name as "Unspecified"
                    if (string.Compare(ecuName, "Unspecified", true) == 0)
                    {
                        this.AddUnspecifiedIfPresent(filter, trcPrefixGlobalPath);
                        continue;
                    }

                    if (!this.CanAddFilter(filter))
                        continue;

                    foreach (string txecu in filter.Message.TXECUList)
                    {
                        // A filter is added once per matching entry, so a TX ECU list naming this
                        // ECU twice yields two filter objects; Direction must parse as an integer
                        // or this throws.
                        if (ecuName == txecu && int.Parse(filter.Direction, System.Globalization.NumberFormatInfo.InvariantInfo) == this.direction)
                        {
                            //The CANGatewayJ1939Filter and CANGatewayCanFilter
                            //both are not referred by the CANGatewayFilter interface, so inorder to
                            //use the Add method we would require the cast to the base interface.
                            if (filter.IsFilterJ1939) //////////Checks if the Filter is J1939 or CAN 2.0(Using IsFilterJ1939 property instead of IsJ1939 because it considers if filter is enabled).
                            {
                                gatewayJ1939Filter = new CANGWJ1939Filter(filter, trcPrefixGlobalPath, this);
                                (this.gatewayFilters as GatewayFilters).Add(gatewayJ1939Filter);
                            }
                            else
                            {
                                gatewayCANFilter = new GatewayCanFilter(filter, trcPrefixGlobalPath, this);
                                (this.gatewayFilters as GatewayFilters).Add(gatewayCANFilter);
                            }                            
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Returns true if the Gateway Filter is valid to be added to the filter list.
        /// </summary>
        /// <returns>bool</returns>
        private bool CanAddFilter(DsGateWayFilter gatewayFilter)
        {
            //This check is added because when RDb file is used as 
            //input file, then Filter.Message can be null. 
            if (gatewayFilter.Message == null)
            {
                // Filters without a message or TX ECU list are skipped, not treated as errors.
                return false;
            }
            if (gatewayFilter.Message.TXECUList == null)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// If the Gateway Filter has Unspecified ECU, then add
        /// it to the list of Gateway Filters.
        /// </summary>
        /// <param name="gatewayFilter">DsGateWayFilter</param>
        /// <param name="trcPrefixGlobalPath">string</param>
        private void AddUnspecifiedIfPresent(DsGateWayFilter gatewayFilter, 
                                                string trcPrefixGlobalPath)
        {
            IGatewayCanFilter gatewayCANFilter = null;
            IGatewayJ1939Filter gatewayJ1939Filter = null;

            //Checking if the Filter List contains the Unspecified Filter
            if (gatewayFilter.Message != null &&
                 gatewayFilter.Message.TXECUList.Count > 0 &&
                 string.IsNullOrEmpty(gatewayFilter.Message.TXECUList[0]))
            {
                if (gatewayFilter.IsFilterJ1939)//////////Checks if the Filter is J1939 or CAN 2.0.
                {
                    gatewayJ1939Filter = new CANGWJ1939Filter(gatewayFilter, trcPrefixGlobalPath, this);
                    (this.gatewayFilters as GatewayFilters).Add(gatewayJ1939Filter);
                }
                else
                {
                    gatewayCANFilter = new GatewayCanFilter(gatewayFilter,
                                                    trcPrefixGlobalPath, this);
                    (this.gatewayFilters as GatewayFilters).Add(gatewayCANFilter);
                }                        
            }
        }
        #endregion

    }
}
