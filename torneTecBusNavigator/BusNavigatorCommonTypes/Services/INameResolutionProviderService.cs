using System.Collections.Generic;

namespace torneTec.BusNavigator.BusNavigatorCommonTypes.Services
{
    /// <summary>
    /// Reads name resolution files: mappings from identifiers to the names the monitor shows.
    /// </summary>
    public interface INameResolutionProviderService
    {
        /// <summary>
        /// Reads the mappings of the given file; what could not be read goes into Warnings.
        /// </summary>
        Dictionary<string, string> GetMappings(string fileName);

        /// <summary>
        /// The warnings of the last GetMappings.
        /// </summary>
        IEnumerable<string> Warnings { get; }
    }
}
