namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Specifiy the validation type for Name
    /// </summary>
    public enum NameValidationType
    {
        /// <summary>
        /// Valid name
        /// </summary>
        Valid,

        /// <summary>
        /// Null or empty name
        /// </summary>
        NullOrEmptyName,

        /// <summary>
        /// length exceeds name specific allowed length
        /// </summary>
        LengthExceeds,

        /// <summary>
        /// Invalid special characters for name
        /// </summary>
        SpecialCharacterExists
    }
}
