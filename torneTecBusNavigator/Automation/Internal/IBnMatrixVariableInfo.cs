namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// The variables of a communication matrix.
    /// </summary>
    public interface IBnMatrixVariableInfo
    {
    }
}
