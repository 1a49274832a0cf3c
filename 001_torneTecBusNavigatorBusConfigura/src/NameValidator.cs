using torneTec.BusNavigator.BusConfigurationDocument;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.Common.OsUtilities.FileSystem;

namespace torneTec.BusNavigator.BusNavigatorCommonTypes.Helper
{
    /// <summary>
    /// The rule for the names of user objects (monitors, filters, loggers, replays): not empty,
    /// at most MaxNameLength characters, none of the characters that a file name may not hold
    /// (the names also name log files; UserObjectRenamer strips the same characters from the
    /// names it makes), and not the name of a sibling, ignoring case.
    /// </summary>
    public static class NameValidator
    {
        /// <summary>
        /// The longest name allowed.
        /// </summary>
        public const int MaxNameLength = 128;

        private const string NameEmpty = "The name cannot be blank.";
        private const string NameTooLong = "The name cannot be longer than 128 characters.";
        private const string NameInvalid = "The name must not contain any of the characters \\ / : * ? \" < > | or control characters.";
        private const string NameNotUnique = "The name is already used.";

        /// <summary>
        /// Checks the name against the rule, without the siblings.
        /// </summary>
        public static NameValidationType ValidateName(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return NameValidationType.NullOrEmptyName;
            }
            if (name.Length > MaxNameLength)
            {
                return NameValidationType.LengthExceeds;
            }
            if (name.IndexOfAny(PathUtility.GetInvalidFileNameChars()) >= 0)
            {
                return NameValidationType.SpecialCharacterExists;
            }
            return NameValidationType.Valid;
        }

        /// <summary>
        /// Checks the name that the object shall get: the rule, and that no sibling has it. The
        /// object's own name counts as free, so an unchanged name is valid.
        /// </summary>
        /// <param name="name">The new name.</param>
        /// <param name="namedObject">The object to be named; null checks the rule only.</param>
        /// <param name="errorMessage">Why the name is not valid; empty when it is.</param>
        /// <returns>True when the name is valid.</returns>
        public static bool IsValidName(string name, IBnUniqueNamedObject namedObject, out string errorMessage)
        {
            switch (ValidateName(name))
            {
                case NameValidationType.NullOrEmptyName:
                    errorMessage = NameEmpty;
                    break;
                case NameValidationType.LengthExceeds:
                    errorMessage = NameTooLong;
                    break;
                case NameValidationType.SpecialCharacterExists:
                    errorMessage = NameInvalid;
                    break;
                default:
                    bool ownName = namedObject != null && string.Equals(namedObject.Name, name, System.StringComparison.InvariantCultureIgnoreCase);
                    errorMessage = namedObject == null || ownName || namedObject.IsNameUnique(name) ? string.Empty : NameNotUnique;
                    break;
            }
            return errorMessage.Length == 0;
        }
    }
}
