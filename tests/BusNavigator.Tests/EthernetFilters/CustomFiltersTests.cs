/*
 * Exercises the user-defined Ethernet filters from end to end, without the dialog's view model:
 * filters held in a registered GlobalSettingsService are loaded, exported to a file and imported
 * into a new, empty set, which is then saved. Each step builds its view model only after the
 * matching registration is in place in BusNavigatorServiceProvider, because a view model uses the
 * settings instance registered when it is built, and Save writes back into that instance. The
 * second test passes malformed documents straight to FilterImportExportService.Import and checks
 * which failures throw and which are only reported through the registered error service.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using torneTec.BusNavigator.BusConfigurationDocument;
using torneTec.BusNavigator.BusConfigurationDocument.Ethernet.FilterExpressionControl.ViewModel;
using torneTec.BusNavigator.BusConfigurationDocument.ServiceImplementations;
using torneTec.BusNavigator.BusConfigurationDocument.Wizards.Filter.Ethernet.ImportExportFilters;
using torneTec.BusNavigator.BusConfigurationDocument.Wizards.Filter.Ethernet.ViewModel;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.Services.ErrorService;
using torneTec.BusNavigator.Services.GlobalSettingsService;
using Xunit;

namespace BusNavigator.Tests.EthernetFilters
{
    /// <summary>
    /// The user filters of the global settings, exported and imported as the customize-filters
    /// dialog does (its view model itself needs WPF's CommandManager, which Mono lacks).
    /// </summary>
    public class CustomFiltersTests
    {
        /// <summary>
        /// Passed to every Import call; the first test asserts that each imported filter ends up
        /// with this category.
        /// </summary>
        private const string Category = "User-defined filters";

        /// <summary>
        /// Replaces the registered IGlobalSettingsService, so calling it again in the middle of a
        /// test moves the store that later view models read and save into; with no arguments the
        /// filter array is empty.
        /// </summary>
        private static GlobalSettingsService Settings(params Tuple<string, string>[] filters)
        {
            var settings = new GlobalSettingsService { CustomEthernetFilters = filters };
            BusNavigatorServiceProvider.Register<IGlobalSettingsService>(settings);
            return settings;
        }

        private static string TempFile(string text = null)
        {
            // The GUID in "N" format is 32 hex digits with no hyphens, so runs never share a file;
            // the file is left in the temp folder afterwards.
            string file = Path.Combine(Path.GetTempPath(), "bn-filters-" + Guid.NewGuid().ToString("N") + ".efs");
            // With no text, only a unique path is returned and no file is created; the export
            // creates the file itself.
            if (text != null)
            {
                File.WriteAllText(file, text);
            }
            return file;
        }

        [Fact]
        public void ExportedFiltersAreImportedIntoAnEmptySet()
        {
            // Three filters in a known order; the assertion below expects the view model to list
            // them in that same order.
            Settings(Tuple.Create("Web", "tcp port 80"), Tuple.Create("Local", "host 127.0.0.1"), Tuple.Create("Dns", "udp port 53"));
            var errors = new MessageRecorder();
            BusNavigatorServiceProvider.Register<IErrorMessageService>(errors);
            var userFilters = new CustomFiltersViewModel(null);
            Assert.Equal(new[] { "Web", "Local", "Dns" }, userFilters.Elements.Select(f => f.Name));

            var export = new FilterExportViewModel(userFilters.Elements);
            // Deselecting "Local" leaves only Web and Dns to export, which are exactly the two
            // tuples, in their original order, that the final assertion expects in the new
            // settings.
            export.SetSelected("Local", false);
            string file = TempFile();
            Assert.True(export.ExportSelectedItemsToFile(file));

            // Registered before emptySet is built, so that set starts with no filters and its Save
            // fills this instance instead of the first one.
            GlobalSettingsService settings = Settings();
            var imported = new List<FilterItemViewModel>();
            FilterImportExportService.Import(XDocument.Load(file), imported, Category);
            var import = new FilterImportViewModel(imported);
            var emptySet = new CustomFiltersViewModel(null);
            Assert.Empty(emptySet.Elements);
            // Both imported filters must be in SelectedFilters for the final assertion to pass, so
            // a new import view model is expected to select everything.
            foreach (FilterItemViewModel filter in import.SelectedFilters)
            {
                emptySet.Elements.Add(filter);
            }
            emptySet.Save();

            Assert.Equal(new[] { Tuple.Create("Web", "tcp port 80"), Tuple.Create("Dns", "udp port 53") }, settings.CustomEthernetFilters);
            Assert.All(imported, f => Assert.Equal(Category, f.Category));
            // Neither channel of the recorder, shown messages or log view, may receive anything
            // during the round trip.
            Assert.Empty(errors.Shown);
            Assert.Empty(errors.LogView);
        }

        [Fact]
        public void BadFilesReportTheirErrors()
        {
            Settings();
            var errors = new MessageRecorder();
            BusNavigatorServiceProvider.Register<IErrorMessageService>(errors);
            var filters = new List<FilterItemViewModel>();

            // An element that the filters schema does not know.
            var broken = XDocument.Parse("<CustomFiltersRoot Version=\"1\"><CustomFilters><Filter Name=\"A\" Value=\"arp\" /></CustomFilters></CustomFiltersRoot>");
            // Schema validation fails before any filter is added, and it is signalled by an
            // exception, not by the error service.
            var error = Assert.Throws<ArgumentException>(() => FilterImportExportService.Import(broken, filters, Category));
            Assert.StartsWith("The file does not match the filters schema:", error.Message);

            // A Version of "2.0" is refused with a message that mentions the version, and the list
            // stays empty after both refusals.
            var newer = XDocument.Parse("<CustomFiltersRoot Version=\"2.0\"><CustomFilters /></CustomFiltersRoot>");
            error = Assert.Throws<ArgumentException>(() => FilterImportExportService.Import(newer, filters, Category));
            Assert.Contains("version", error.Message);
            Assert.Empty(filters);

            // A filter whose expression does not compile is left out and reported; the others come in.
            var badExpression = XDocument.Parse("<CustomFiltersRoot Version=\"1\"><CustomFilters>" +
                "<CustomFilter Name=\"Good\" Value=\"arp\" /><CustomFilter Name=\"Bad\" Value=\"port eighty\" />" +
                "</CustomFilters></CustomFiltersRoot>");
            // Does not throw: only the filter with the bad expression is skipped, and the valid
            // one is still added to the list.
            FilterImportExportService.Import(badExpression, filters, Category);
            Assert.Equal(new[] { "Good" }, filters.Select(f => f.Name));
            // The recorded text is the numeric error code, a space, then the filter's name and
            // expression; it goes to the shown messages, not to the log view.
            Assert.StartsWith((int)CommonError.EthernetMessageProcessingXsdValidationFailed + " Bad: port eighty (", Assert.Single(errors.Shown));
            Assert.Empty(errors.LogView);
        }
    }
}
