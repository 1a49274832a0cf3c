using torneTec.BusNavigator.Data.Model.Bus.Enums;

namespace torneTec.BusNavigator.BusNavigatorCommonTypes.Services
{
    /// <summary>
    /// Decides whether an operation on a user object (monitor, filter, logger, replay) is
    /// permitted now, e.g. while the application runs.
    /// </summary>
    public interface IOperationRequestService
    {
        /// <summary>
        /// Returns true when the operation is permitted; otherwise tells the user why not, unless
        /// initial is set.
        /// </summary>
        /// <param name="userObject">The object to operate on.</param>
        /// <param name="feature">The feature that the operation belongs to.</param>
        /// <param name="busType">The bus of the object.</param>
        /// <param name="operation">The operation.</param>
        /// <param name="initial">Only asks before a dialog opens: no message is shown.</param>
        bool RequestOperation(object userObject, Feature feature, BusType busType, UserObjectOperation operation, bool initial = false);
    }
}
