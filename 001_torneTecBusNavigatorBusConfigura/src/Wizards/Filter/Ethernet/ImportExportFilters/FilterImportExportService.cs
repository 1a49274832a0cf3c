/*
 * Turns a list of named filter expressions into an XML document, and reads such a document back
 * into filter view models. Export writes one element per filter under a root tagged with a
 * version, with the filter's name and value as attributes. Import first rejects a document whose
 * major version differs from the current one or that fails the embedded schema. Only then does it
 * walk the filter elements, compiling each non-empty value with one shared BPF syntax checker.
 * Filters that fail to compile are left out and reported together as one warning at the end, while
 * the rest are appended to the caller's list.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards.Filter.Ethernet.ImportExportFilters
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Xml.Linq;
    using System.Xml.Schema;
    using BusNavigator.BusConfigurationDocument.Ethernet.FilterExpressionControl.ViewModel;
    using BusNavigator.BusNavigatorCommonTypes;
    using BusNavigator.BusNavigatorCommonTypes.Ethernet;
    using BusNavigator.Services.ErrorService;
    using torneTec.BusNavigator.Internal;
    using Properties;

    /// <summary>
    /// The ethernet filters import export service.
    /// </summary>
    internal class FilterImportExportService
    {
        /// <summary>
        /// Format version of the export; at import, only its major part decides whether a file is
        /// accepted. It also serves as the version in the XML declaration.
        /// </summary>
        private const string CurrentVersion = "1.0";

        /// <summary>
        /// Exports the specified filters.
        /// </summary>
        /// <param name="filters">The filters.</param>
        /// <returns>The xml export document.</returns>
        public static XDocument Export(IList<FilterItemViewModel> filters)
        {
            var xExportNode = new XElement(Resources.XmlElementCustomFiltersRootNode);
            xExportNode.SetAttributeValue("Version", 1.0);
            var xFiltersNode = new XElement(Resources.XmlElementCustomFilters);
            // Filters are written in list order and nothing is checked on export, so a bad
            // expression only shows up when the file is imported again.
            foreach (var filter in filters)
            {
                var xFilterNode = new XElement(Resources.XmlElementCustomFilter);
                xFilterNode.SetAttributeValue(Resources.XmlElementCustomFilterName, filter.Name);
                xFilterNode.SetAttributeValue(Resources.XmlElementCustomFilterValue, filter.Value);
                xFiltersNode.Add(xFilterNode);
            }

            xExportNode.Add(xFiltersNode);
            return new XDocument(new XDeclaration(CurrentVersion, "utf-8", "yes"), xExportNode);
        }

        /// <summary>
        /// Imports the custom filters of an xml document.
        /// </summary>
        /// <param name="xmlDocument">The xml document.</param>
        /// <param name="filterItemViewModels">The custom filters list of view model for the element property.</param>
        /// <param name="category">The category of the imported filters.</param>
        public static void Import(XDocument xmlDocument, List<FilterItemViewModel> filterItemViewModels, string category)
        {
            var bpfSyntaxCheck = new BpfSyntaxCheck();
            var errors = new StringBuilder();
            // With a null document or a null target list, nothing is read or added, and no message
            // is shown because no errors were collected.
            if (xmlDocument != null && filterItemViewModels != null)
            {
                // Splits the root's Version attribute on dots, e.g. "1.0" gives [1, 0]; a missing
                // root or attribute gives an empty array, and a part that isn't a number makes
                // int.Parse throw.
                int[] importVersion = xmlDocument.Root?.Attribute("Version")?.Value.Split('.').Select(int.Parse).ToArray() ?? Array.Empty<int>();
                int[] currentVersion = CurrentVersion.Split('.').Select(int.Parse).ToArray();
                // Only the major number counts: with current version 1.0, "1.0" and "1.7" fall in
                // the range from 1 to below 2 and pass, while "0.9" and "2.0" fail.
                if (xmlDocument.Root == null || importVersion.Length == 0 || importVersion[0] < currentVersion[0] || importVersion[0] >= (currentVersion[0] + 1))
                {
                    throw new ArgumentException(string.Format(Resources.FilterImport_ValidationFailed, Resources.FilterImport_ImportWrongFileVersion));
                }

                // Schema validation runs before any filter is added, so a file that breaks the
                // schema leaves the caller's list untouched.
                using (var xmlStringReader = new StringReader(Resources.FiltersSchema))
                {
                    var xschema = new XmlSchemaSet();
                    var schema = XmlSchema.Read(xmlStringReader, (sender, args) => throw new Exception(Resources.FilterImport_BadXsd));

                    xschema.Add(schema);

                    var validationMessage = string.Empty;
                    // Each validation problem overwrites the message, so only the last one
                    // reported reaches the thrown exception.
                    xmlDocument.Validate(xschema, (sender, args) => validationMessage = string.Format(Resources.FilterImport_SchemaValidationFailed, args.Message));

                    if (!string.IsNullOrWhiteSpace(validationMessage))
                    {
                        throw new ArgumentException(validationMessage);
                    }
                }

                var xCustomFilterContainer = xmlDocument.Root?.Element(Resources.XmlElementCustomFilters);
                if (xCustomFilterContainer != null)
                {
                    // Elements() takes every child of the container, whatever its name. An element
                    // without a name is skipped silently, and one with an empty value is added
                    // without compiling.
                    foreach (var xCustomFilter in xCustomFilterContainer.Elements())
                    {
                        string name = xCustomFilter.Attribute(Resources.XmlElementCustomFilterName)?.Value, value = xCustomFilter.Attribute(Resources.XmlElementCustomFilterValue)?.Value;

                        if (!string.IsNullOrEmpty(name))
                        {
                            var valid = true;
                            if (!string.IsNullOrEmpty(value))
                            {
                                try
                                {
                                    // Compile signals a bad expression with ArgumentException.
                                    // That filter is then recorded on its own line as "name: value
                                    // (message)" and left out, and the loop goes on with the next
                                    // one.
                                    bpfSyntaxCheck.Compile(value);
                                }
                                catch (ArgumentException e)
                                {
                                    string message = e.Message;
                                    errors.AppendLine($"{name}: {value} ({message})");
                                    valid = false;
                                }
                            }

                            if (valid)
                            {
                                // Names already in the list are not compared, so importing a
                                // filter whose name already exists adds a second entry under the
                                // given category.
                                var filterItemViewModel = new FilterItemViewModel(name, value, category);
                                filterItemViewModels.Add(filterItemViewModel);
                            }
                        }
                    }
                }

                // Called once after the loop, so a single checker serves every value in the file.
                bpfSyntaxCheck.ExitSyntaxCheckProcess();
            }

            if (errors.Length > 0)
            {
                // The collected lines go out as one expanded warning; if no error service is
                // registered, nothing is shown, and the valid filters stay imported either way.
                BusNavigatorServiceProvider.GetService<IErrorMessageService>()?.Show((int)CommonError.EthernetMessageProcessingXsdValidationFailed, Severity.Warning, DialogFormat.Expanded, errors.ToString());
            }
        }
    }
}
