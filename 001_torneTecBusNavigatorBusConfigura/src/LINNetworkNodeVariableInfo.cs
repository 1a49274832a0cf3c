/*
 * Builds the enable variable of a bus-system network node on first read and keeps it for later
 * reads. The constructor only stores the node data. The explicit-interface ECUEnable getter calls
 * GetECUEnable while the cached field is null, and the setter replaces the cached value directly.
 * GetECUEnable copies the node name, the trace path, the first coding-type constant and scale
 * limits and the tunable flag into a new Variable. It returns null when the node or its Enable
 * entry is absent.
 */
using System;
using System.Runtime.InteropServices;

using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.Base;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Contains the Network Nodes Variables Info.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class LINNetworkNodeVariableInfo : BnObject, INetworkNodeVariableInfo
    {
        private BusSystemNetworkNode busSystemNetworkNode;
        /// <summary>
        /// Cache behind ECUEnable. A null value means "not built yet", so when GetECUEnable returns
        /// null the next read runs it again.
        /// </summary>
        private IVariable ecuEnable;

        /// <summary>
        /// LINNetworkNodeVariableInfo Constructor
        /// </summary>
        /// <param name="busSystemNetworkNode"></param>
        /// <param name="parent"></param>
        public LINNetworkNodeVariableInfo(BusSystemNetworkNode busSystemNetworkNode, object parent) : base(parent) 
        {
            this.busSystemNetworkNode = busSystemNetworkNode;
        }

        #region INetworkNodeVariableInfo Members

        /// <summary>
        /// ECUEnable
        /// </summary>
        IVariable INetworkNodeVariableInfo.ECUEnable { get { return ecuEnable = ecuEnable ?? GetECUEnable(); } set { ecuEnable = value; } }

        #endregion

        #region Private methods

        /// <summary>
        /// Returns the ECU Enable information
        /// </summary>
        /// <returns></returns>
        private IVariable GetECUEnable()
        {
            IVariable variable = null;
            // Without node data or an Enable entry no variable is built, and ECUEnable reads as
            // null.
            if (busSystemNetworkNode != null && busSystemNetworkNode.Enable != null)
            {
                variable = new Variable(busSystemNetworkNode.Name, this);
                variable.Name = busSystemNetworkNode.Name;
                variable.TrcPath = busSystemNetworkNode.Enable.TrcFileHierarchy;
                // Only the limits of the first CompuConst entry are copied, and later entries are
                // ignored; with a null or empty list, CompuConst is left unset.
                if (busSystemNetworkNode.Enable.CodingType != null && busSystemNetworkNode.Enable.CodingType.CompuConst != null && busSystemNetworkNode.Enable.CodingType.CompuConst.Count > 0)
                {
                    variable.CompuConst = new CompuConst();
                    variable.CompuConst.LowerLimit = busSystemNetworkNode.Enable.CodingType.CompuConst[0].LowerLimit;
                    variable.CompuConst.UpperLimit = busSystemNetworkNode.Enable.CodingType.CompuConst[0].UpperLimit;
                }
                if (busSystemNetworkNode.Enable.CodingType != null && busSystemNetworkNode.Enable.CodingType.CompuScale != null && busSystemNetworkNode.Enable.CodingType.CompuScale.Count > 0)
                {
                    variable.CompuScale = new CompuScale();
                    variable.CompuScale.LowerLimit = busSystemNetworkNode.Enable.CodingType.CompuScale[0].LowerLimit;
                    variable.CompuScale.UpperLimit = busSystemNetworkNode.Enable.CodingType.CompuScale[0].UpperLimit;
                }
                variable.Tunable = busSystemNetworkNode.Enable.Tunable;
                // A tunable enable becomes an "Input" variable and any other becomes "Display";
                // the type is stored as the enum member's name string.
                variable.Type = busSystemNetworkNode.Enable.Tunable ? Convert.ToString(LINVariableType.Input) : Convert.ToString(LINVariableType.Display);
            }
            return variable;
        }

        #endregion
    }
}
