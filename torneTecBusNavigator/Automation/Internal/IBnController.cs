namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// A bus controller of a hardware.
    /// </summary>
    public interface IBnController
    {
        /// <summary>
        /// The matrix that the controller runs now, null if none.
        /// </summary>
        IBnCommunicationMatrix ActiveCommunicationMatrix { get; }

        IBnCommunicationMatrices CommunicationMatrices { get; }

        /// <summary>
        /// The monitor of the controller.
        /// </summary>
        object Monitor { get; }

        string Name { get; }

        object Parent { get; }

        int UniqueID { get; }

        IBnControllerVariableInfo VariableInfo { get; }
    }
}
