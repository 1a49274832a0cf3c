/*
 * Holds one editable row of the CAN filter table: the display texts for name, identifier,
 * direction, mode and message format, the bus object the filter points at, its position and its
 * controller details. Most setters compare the new value with the old one and set
 * IsFilterItemDirty only on a real change. The identifier and item-object setters also rerun
 * validation through InputValidator. Validation results land in errorText, which ErrorText and
 * HasError expose.
 */
using System;

using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects.Enums;

namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards.Filter.CAN
{
    internal class ViewModelRow
    {
        private string filterName;
        private object filterItemObject;
        private string identifierText;
        private FilterConditionType filterType;

        private string filterDirection;
        private string filterMode;
        private int index;
        private string controllerName;
        private string errorText;
        private string messageFormat;

        /// <summary>
        /// Fields are assigned directly rather than through the setters, so a new row starts with
        /// IsFilterItemDirty false; validation then runs once over the initial values.
        /// </summary>
        internal ViewModelRow(string filterName, object filterItemObject, string identifierText, 
            FilterConditionType filterType, string filterDirection, string filterMode, int index, 
            string controllerName, string communicationMatrixName, string networkNodeName, string messageFormat,
            int controllerId)
        {
            this.filterName = filterName;
            this.filterItemObject = filterItemObject;
            this.identifierText = identifierText;
            this.filterType = filterType;
            this.messageFormat = messageFormat;
            this.filterDirection = filterDirection;
            this.filterMode = filterMode;
            this.index = index;
            this.controllerName = controllerName;
            CommunicationMatrixName = communicationMatrixName;
            NetworkNodeName = networkNodeName;
            ControllerId = controllerId;
            EvaluateSettings();
        }

        internal string FilterName 
        { 
            get => filterName;
            set
            {
                // Assigning an equal string leaves the dirty flag untouched; the same pattern
                // holds for the other setters.
                if (!filterName.Equals(value))
                {
                    filterName = value;
                    IsFilterItemDirty = true;
                }
            }
        }

        internal object FilterItemObject
        {
            get => filterItemObject;
            set
            {
                // Compared by reference, so a different object with equal contents still counts as
                // a change.
                if (filterItemObject != value)
                {
                    filterItemObject = value;
                    // Validation runs before the dirty flag is set, and its message replaces any
                    // earlier identifier error in errorText.
                    EvaluateFilterItemObject();
                    IsFilterItemDirty = true;
                }
            }
        }

        internal string IdentifierText 
        { 
            get => identifierText;
            set
            {
                if (!identifierText.Equals(value))
                {
                    identifierText = value;
                    EvaluateIdentifier();
                    IsFilterItemDirty = true;
                }
            }
        }
        internal FilterConditionType FilterType
        { 
            get => filterType;
            set
            {
                if (filterType != value)
                {
                    filterType = value;
                    IsFilterItemDirty = true;
                }
            }
        }

        internal string MessageFormat
        {
            get => messageFormat;
            set
            {
                if (messageFormat != value)
                {
                    messageFormat = value;
                    IsFilterItemDirty = true;
                }
            }
        }

        internal string FilterDirection 
        { 
            get => filterDirection;
            set
            {
                if (!filterDirection.Equals(value))
                {
                    filterDirection = value;
                    IsFilterItemDirty = true;
                }
            }
        }

        internal string FilterMode
        {
            get => filterMode;
            set
            {
                if (!filterMode.Equals(value))
                {
                    filterMode = value;
                    IsFilterItemDirty = true;
                }
            }
        }

        internal int Index
        {
            get => index;
            set
            {
                if (!index.Equals(value))
                {
                    index = value;
                    IsFilterItemDirty = true;
                }
            }
        }

        internal string ControllerName 
        {
            get => controllerName;
            set
            {
                if (controllerName != value)
                {
                    controllerName = value;
                    IsFilterItemDirty = true;
                }
            }
        }

        /// <summary>
        /// Only ever raised inside this class; nothing here clears it.
        /// </summary>
        internal bool IsFilterItemDirty { get; set; }

        internal string ErrorText => errorText;
        internal bool HasError => !string.IsNullOrEmpty(ErrorText);
        internal string CommunicationMatrixName { get; set; }
        internal string NetworkNodeName { get; set; }
        internal int ControllerId { get; set; }

        private void EvaluateSettings()
        {
            errorText = string.Empty;
            // The item object is checked only when the identifier check fails; if the identifier
            // passes, errorText keeps whatever that check wrote.
            if (!EvaluateIdentifier())
            {
                var errorValueText = errorText;
                errorText = string.Empty;
                if (!EvaluateFilterItemObject())
                {
                    // The two messages are joined with the identifier error first and the item
                    // object error after it, with no separator between them.
                    errorValueText += errorText;
                }

                errorText = errorValueText;
            }
        }

        private bool EvaluateIdentifier()
        {
            // identifierText is passed by ref, so the validator can replace the stored text, and
            // the out argument overwrites errorText whatever the outcome.
            return InputValidator.EvaluateIdentifier(filterType, ref identifierText, out errorText);
        }

        private bool EvaluateFilterItemObject()
        {
            // Same pattern for the item object, which the validator may replace.
            return InputValidator.EvaluateFilterItemObject(filterType, ref filterItemObject, out errorText);
        }
    }
}
