/*
 * Collects the global variables of one CAN communication matrix block: the replay trace prefix and
 * the global enable, transmit enable and variation settings. The parent-only constructor leaves
 * all four properties null. The matrix constructor fills them through Init, which uses
 * ReadGlobalVarValue to look up each setting by name in the block's generic container.
 */
using System.ComponentModel.Design;

using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class CANMatrixVariableInfo : BnObject, IMatrixVariableInfo
    {        
        #region Constructors
        public CANMatrixVariableInfo(IBnObject parent) : base(parent)
        {
        }
        public CANMatrixVariableInfo(DSRTICANMMMainBlock communicationMatrix,
                                        object parent)
            : base(parent)
        {
            this.Init(parent, communicationMatrix);
        }

        private void Init(object parent,
                            DSRTICANMMMainBlock communicationMatrix)
        {
            // The replay prefix variable has an empty name and only a trace path, which is null
            // when the block has no TRCInfos. It and the other variables are parented to the
            // passed parent, not to this object.
            IVariable replayPrefixVariable = new Variable(string.Empty, parent);
            replayPrefixVariable.TrcPath = communicationMatrix.TRCInfos?.TRCGlobalPrefix;
            this.ReplayPrefix = replayPrefixVariable;
            // The keys are the TableNames member names, so En, EnTx and Var must match the generic
            // container's keys; a missing entry leaves that property null.
            this.GlobalEnable = this.ReadGlobalVarValue(parent,
                                                    communicationMatrix,
                                                    TableNames.En.ToString());
            this.GlobalEnableTx = this.ReadGlobalVarValue(parent,
                                                    communicationMatrix,
                                                    TableNames.EnTx.ToString());
            this.VariationRead = this.ReadGlobalVarValue(parent,
                                                    communicationMatrix,
                                                    TableNames.Var.ToString());
        }
        #endregion
        #region Public Properties of IMatrixVariableInfo
        /// <summary>
        /// Gets or sets the ReplayPrefix variable
        /// </summary>
        public IVariable ReplayPrefix
        { get; set; }
        /// <summary>
        /// Gets or sets the GlobalEnable variable
        /// </summary>
        public IVariable GlobalEnable
        { get; set; }
        /// <summary>
        /// Gets or sets the GlobalEnableTx variable
        /// </summary>
        public IVariable GlobalEnableTx
        { get; set; }
        /// <summary>
        /// Gets or sets the VariationRead variable
        /// </summary>
        public IVariable VariationRead
        { get; set; }
        #endregion
        #region Private Methods
        private IVariable ReadGlobalVarValue(object parent,
                                    DSRTICANMMMainBlock communicationMatrix,
                                    string globalVarName)
        {
            IVariable variable = null;
            DSRTIGenericVariableTemplate gene = 
                communicationMatrix.Settings.GlobalSettings.GenericContainer[globalVarName];
            // When the container yields null for the name, null is returned instead of an empty
            // variable.
            if(null != gene)
            {
                variable = new Variable(gene.DisplayName, parent);
                // The trace path comes from FQVariableName but is set only when TRCVarName is
                // non-empty; otherwise TrcPath keeps whatever value Variable starts with.
                if(!string.IsNullOrEmpty(gene.TRCVarName))
                {
                    variable.TrcPath = gene.FQVariableName;
                }
                // Name replaces the DisplayName passed to the constructor; Type is copied only
                // when non-empty.
                variable.Name = gene.Name;
                if (!string.IsNullOrEmpty(gene.Type))
                    variable.Type = gene.Type;
            }
            return variable;
        }
        #endregion
    }
}
