namespace torneTec.BusNavigator.Internal
{
    /// <summary>
    /// One entry of a DBC value description: a raw value and its name.
    /// </summary>
    public interface IBnDBCParserValue
    {
        string Name { get; }

        long Value { get; }
    }
}
