/*
 * Describes one variable through a stored path from which the device name and the variable's own
 * name are derived on each read. The constructor gives the base an empty name, keeps the display
 * name separately and resets every other property. The path getter passes the stored value through
 * ConfigurationHelper.AdjustTRCPath with this object, so the derived names always reflect the
 * adjusted path.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Security;
using torneTec.BusNavigator.Accessor;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Configuration.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Services.UniqueObjectIdentifierService;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class Variable : BnNamedObject, IVariable, IVariableInternal, Automation.Internal.IBnVariable
    {
        private string trcPath = String.Empty;

        public Variable(string displayName, object parent)
            : base(String.Empty, parent)
        {
            this.DisplayName = displayName;
            TrcPath = string.Empty;
            Type = string.Empty;
            Tunable = false;
            CompuScale = null;
            CompuConst = null;
            KeyName = String.Empty;
            ShortName = String.Empty;
        }


        #region IVariable Members

        public string TrcPath
        {
            // Only the raw value is stored; adjustment happens at read time, so reading the path
            // back may not return what was set.
            get { return ConfigurationHelper.AdjustTRCPath(this.trcPath, this); }
            set { this.trcPath = value; }
        }

        public string DeviceName
        {
            get
            {
                // Takes the text before the first "()": for an adjusted path "Dev()//Grp//Var"
                // this yields "Dev", and a path without "()" is returned whole.
                string[] splittedTrcPath = this.TrcPath.Split(new string[] { "()" }, StringSplitOptions.None);
                if (!splittedTrcPath.Any())
                {
                    return string.Empty;
                }

                return splittedTrcPath[0];
            }
        }


        public string UniqueVariableName
        {
            get
            {
                // Takes the text after the last "//", so the same example path yields "Var"; a
                // path without "//" is returned whole.
                string[] trcPathSplit = this.TrcPath.Split(new string[] { "//" }, StringSplitOptions.None);
                if (!trcPathSplit.Any())
                {
                    return string.Empty;
                }

                return trcPathSplit.LastOrDefault();
            }
        }


        public string RasterName
        {
            get
            {
                return String.Empty;
            }
        }

        public string DisplayName
        {
            get;
            set;
        }

        public string Type
        {
            get;
            set;
        }

        public bool Tunable
        {
            get;
            set;
        }

        public ICompuScale CompuScale
        {
            get;
            set;
        }

        public ICompuConst CompuConst
        {
            get;
            set;
        }

        public string KeyName
        {
            get;
            set;
        }

        public string ShortName
        {
            get;
            set;
        }

        #endregion
    }
}
