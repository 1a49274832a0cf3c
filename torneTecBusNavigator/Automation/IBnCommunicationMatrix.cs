namespace torneTec.BusNavigator.Automation
{
    /// <summary>
    /// A communication matrix (bus database) as automation clients see it.
    /// </summary>
    public interface IBnCommunicationMatrix
    {
        bool Active { get; set; }

        IBnMessages BusMessages { get; }

        DataBaseType DataBaseType { get; }

        /// <summary>
        /// Writes the matrix as a database file.
        /// </summary>
        void ExportDatabase(string FilePath);

        void GenerateView();

        bool GlobalEnable { get; }

        bool GlobalEnableTX { get; }

        bool IsGatewayEnabled { get; }

        string LastCreated { get; }

        string Name { get; }

        IBnNetworkNodes NetworkNodes { get; }

        object Parent { get; }

        string SourceDBCFile { get; }

        IBnCommunicationMatrices UDDBCommunicationMatrices { get; set; }

        int UniqueID { get; }

        /// <summary>
        /// Replaces the matrix contents by those of the database file; false if that failed.
        /// </summary>
        bool UpdateDatabase(string Database);

        int VariationValue { get; }
    }
}
