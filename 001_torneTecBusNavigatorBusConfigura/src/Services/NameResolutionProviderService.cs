using System.Collections.Generic;
using System.IO;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Services;

namespace torneTec.BusNavigator.BusConfigurationDocument.ServiceImplementations
{
    /// <summary>
    /// Reads name mappings from a text file, one "address name" pair a line (as in a hosts file):
    /// blank lines and lines starting with '#' are skipped, a line without a name is reported as a
    /// warning, and a later address replaces an earlier one.
    /// </summary>
    public class NameResolutionProviderService : INameResolutionProviderService
    {
        private readonly List<string> warnings = new List<string>();

        public Dictionary<string, string> GetMappings(string fileName)
        {
            this.warnings.Clear();
            var mappings = new Dictionary<string, string>();
            int lineNumber = 0;
            foreach (string line in File.ReadAllLines(fileName))
            {
                lineNumber++;
                string text = line.Trim();
                if (text.Length == 0 || text.StartsWith("#"))
                {
                    continue;
                }
                string[] parts = text.Split(new[] { ' ', '\t' }, System.StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length < 2)
                {
                    this.warnings.Add($"Line {lineNumber}: no name for '{parts[0]}'");
                    continue;
                }
                mappings[parts[0]] = parts[1];
            }
            return mappings;
        }

        public IEnumerable<string> Warnings => this.warnings;
    }
}
