namespace torneTec.BusNavigator.BusNavigatorCommonTypes.Helper
{
    /// <summary>
    /// Checks one property of an object; returns the error text, or an empty text (or null) when
    /// the value is valid.
    /// </summary>
    public delegate string ValidationRuleDelegate(object objectInstance, string memberName);
}
