using System.Runtime.InteropServices;
using System.Security;

using torneTec.BusNavigator.Data.Model.Features.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Defines a collection of ECU variable paths.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class VariablePaths : BnNamedCollection<IVariable>, IVariablePaths, Automation.Internal.IBnVariablePaths
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VariablePaths"/> class.
        /// </summary>
        /// <param name="parent">
        /// The parent.
        /// </param>
        public VariablePaths(object parent)
            : base(parent)
        {
        }
        #endregion

        /// <summary>
        /// The variable at the index, seen through the old automation interface.
        /// </summary>
        Automation.Internal.IBnVariable Automation.Internal.IBnVariablePaths.this[int index]
        {
            get { return this[index] as Automation.Internal.IBnVariable; }
        }
    }
}
