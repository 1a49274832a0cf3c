using System;
using System.Linq;
using torneTec.BusNavigator.BusConfigurationDocument.Ethernet.FilterExpressionControl.ViewModel;
using torneTec.BusNavigator.BusConfigurationDocument.ServiceImplementations;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Ethernet;
using torneTec.BusNavigator.Services.GlobalSettingsService;
using Xunit;

namespace BusNavigator.Tests.EthernetFilters
{
    public class FilterExpressionControlTests
    {
        /// <summary>
        /// The three sets that the expression control offers: keywords shown by their value, and
        /// the predefined and the user filters, whose expressions all compile.
        /// </summary>
        [Fact]
        public void TheControlOffersKeywordsAndFiltersThatCompile()
        {
            BusNavigatorServiceProvider.Register<IGlobalSettingsService>(new GlobalSettingsService { CustomEthernetFilters = new[] { Tuple.Create("Web", "tcp port 80") } });
            var keywords = new FilterKeywordsViewModel().Elements;
            var predefined = new PredefinedFiltersViewModel().Elements;
            var user = new CustomFiltersViewModel().Elements;

            Assert.Contains(keywords, k => k.Caption == "portrange" && k.Name == null && k.Category == "Keywords");
            Assert.Equal(new[] { "Predefined filters" }, predefined.Select(f => f.Category).Distinct());
            Assert.Equal(new[] { "Web" }, user.Select(f => f.Caption));
            var check = new BpfSyntaxCheck();
            foreach (FilterItemViewModel filter in predefined.Concat(user))
            {
                Assert.Equal(string.Empty, check.Compile(filter.Value));
            }
            check.ExitSyntaxCheckProcess();
        }
    }
}
