using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Extensions;
using Xunit;

namespace BusNavigator.Tests.Data
{
    public class BnObjectExtensionsTests
    {
        private class Node : IBnObject
        {
            public object Parent { get; set; }
        }

        private class Root : Node
        {
        }

        [Fact]
        public void GetParentFindsTheNearestAncestorOfTheTypeButNotTheObjectItself()
        {
            var root = new Root();
            var innerRoot = new Root { Parent = root };
            var leaf = new Node { Parent = new Node { Parent = innerRoot } };

            Assert.Same(innerRoot, leaf.GetParent<Root>());
            Assert.Same(root, innerRoot.GetParent<Root>());
        }

        [Fact]
        public void GetParentGivesNullWithoutSuchAncestor()
        {
            var leaf = new Node { Parent = new Node() };

            Assert.Null(leaf.GetParent<Root>());
            Assert.Null(new Root().GetParent<Root>());
        }
    }
}
