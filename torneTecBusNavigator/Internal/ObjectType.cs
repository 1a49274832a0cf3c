namespace torneTec.BusNavigator.Internal
{
    /// <summary>
    /// Object type of a DBC attribute or comment that no keyword names: the network itself.
    /// </summary>
    public enum ObjectType
    {
        NodeMember = 0
    }
}
