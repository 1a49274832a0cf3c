/*
 * Checks the Ethernet filter dialog's view model against a real controller loaded from the example
 * Ethernet configuration. Two filters are added to the controller, and the view model is built on
 * the second one. Its IDataErrorInfo indexer gives the validation of Expression and FilterName,
 * and SaveChanges writes the name and expression back to the filter. The syntax check that the
 * view model runs is ended at the end of the test.
 */
using System;
using System.ComponentModel;
using BusNavigator.Tests.Configuration;
using System.Linq;
using torneTec.BusNavigator.BusConfigurationDocument;
using torneTec.BusNavigator.BusConfigurationDocument.Wizards.Filter.Ethernet;
using torneTec.BusNavigator.BusConfigurationDocument.Wizards.Filter.Ethernet.Model;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using torneTec.BusNavigator.Services.ErrorService;
using Xunit;

namespace BusNavigator.Tests.EthernetFilters
{
    public class EthernetFilterDialogTests
    {
        /// <summary>
        /// A bus configuration whose one processor has an Ethernet configuration.
        /// </summary>
        internal static BusConfiguration EthernetConfiguration() => SingleBusConfiguration.Load("eth", "ETH", "eth1.xml");

        [Fact]
        public void FilterTakesAValidExpressionAndRefusesAnInvalidOne()
        {
            BusConfiguration configuration = EthernetConfiguration();
            BusNavigatorServiceProvider.Register<IErrorMessageService>(new MessageRecorder());
            // Each Single() throws unless the loaded configuration has exactly one processor, one
            // hardware and one controller.
            var controller = (IMonitoringFilterSupport)configuration.Processors.Single().Hardwares.Single().Controllers.Single();
            // Exists only to provide a name that is already in use, for the uniqueness check
            // further down.
            IMonitoringFilter other = controller.Filters.Add(ProtocolType.Ethernet);
            IMonitoringFilter filter = controller.Filters.Add(ProtocolType.Ethernet);

            // As the Ethernet filter dialog joins them in SetFilterObject.
            var viewModel = new EthernetFilterDialogViewModel(new EthernetFilterModel(filter, ((IMonitoringFilterSupport)filter.Parent).Filters, DialogMode.Create));
            // The indexer returns string.Empty for a valid property and a non-empty message
            // otherwise.
            var errors = (IDataErrorInfo)viewModel;

            viewModel.Expression = "tcp port 80 and not host 127.0.0.1";
            Assert.Equal(string.Empty, errors["Expression"]);
            Assert.True(viewModel.IsOkEnabled);
            viewModel.FilterName = "Web traffic";
            // Saved while the expression is still valid; nothing is saved after the invalid
            // expressions below.
            viewModel.SaveChanges();
            Assert.Equal("Web traffic", filter.Name);
            Assert.Equal("tcp port 80 and not host 127.0.0.1", filter.EthernetFilterConditions.Single().Expression);

            // A port written as a word does not compile, so the error, IsValidExpression and
            // IsOkEnabled all change together.
            viewModel.Expression = "tcp port eighty";
            Assert.NotEmpty(errors["Expression"]);
            Assert.False(viewModel.IsValidExpression);
            Assert.False(viewModel.IsOkEnabled);

            // An empty expression counts as valid, with no error text.
            viewModel.Expression = string.Empty;
            Assert.Equal(string.Empty, errors["Expression"]);
            Assert.True(viewModel.IsValidExpression);

            // The name rules: unique among the controller's filters, no forbidden characters.
            viewModel.FilterName = other.Name;
            Assert.NotEmpty(errors["FilterName"]);
            Assert.False(viewModel.IsValidName);
            // The colon is one of the forbidden characters.
            viewModel.FilterName = "Web:traffic";
            Assert.False(viewModel.IsValidName);
            // Called last, after every expression check, to end the syntax check that the view
            // model runs.
            viewModel.SyntaxCheck.ExitSyntaxCheckProcess();
        }
    }
}
