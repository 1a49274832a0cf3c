namespace torneTec.BusNavigator.Internal
{
    /// <summary>
    /// Data type of a DBC attribute value as the DBC parser reports it (HEX attributes come as INT,
    /// FLOAT ones as DOUBLE).
    /// </summary>
    public enum DataTypes
    {
        INT = 0,
        DOUBLE = 1,
        STRING = 2,
        ENUM = 3
    }
}
