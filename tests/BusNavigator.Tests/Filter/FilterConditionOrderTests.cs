using System.Collections;
using torneTec.BusNavigator.BusConfigurationDocument;
using Xunit;

namespace BusNavigator.Tests.Filter
{
    /// <summary>
    /// The old version's filter conditions reorder themselves in the list that holds them.
    /// </summary>
    public class FilterConditionOrderTests
    {
        [Fact]
        public void ConditionsMoveWithinTheirListButNotPastItsEnds()
        {
            var conditions = new ArrayList();
            var first = new RangeFilterCondition { Parent = conditions };
            var second = new RangeFilterCondition { Parent = conditions };
            conditions.AddRange(new[] { first, second });

            Assert.False(first.MoveUp());
            Assert.True(first.MoveDown());
            Assert.Equal(new object[] { second, first }, conditions.ToArray());
            Assert.False(first.MoveDown());
            Assert.True(first.MoveUp());
            Assert.Equal(new object[] { first, second }, conditions.ToArray());
            Assert.False(new RangeFilterCondition().MoveDown());
        }
    }
}
