namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// A communication matrix (bus database) below a controller.
    /// </summary>
    public interface IBnCommunicationMatrix
    {
        bool Active { get; set; }

        IBnMessages BusMessages { get; }

        DataBaseType DataBaseType { get; }

        void ExportDatabase(string FilePath);

        void GenerateView();

        bool GlobalEnable { get; }

        bool GlobalEnableTX { get; }

        bool IsGatewayEnabled { get; }

        string LastCreated { get; }

        string Name { get; set; }

        IBnNetworkNodes NetworkNodes { get; }

        object Parent { get; }

        string SourceDBCFile { get; }

        /// <summary>
        /// The user databases added to this matrix.
        /// </summary>
        IBnCommunicationMatrices UDDBCommunicationMatrices { get; set; }

        int UniqueID { get; }

        bool UpdateDatabase(string Database);

        int VariationValue { get; set; }
    }
}
