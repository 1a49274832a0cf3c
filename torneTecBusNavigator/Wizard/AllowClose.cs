namespace torneTec.BusNavigator.Wizard
{
    /// <summary>
    /// Whether the wizard closes at once or asks the user first.
    /// </summary>
    public enum AllowClose
    {
        Allow,
        Ask
    }
}
