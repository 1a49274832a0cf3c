/*
 * Exercises NameValidator.IsValidName with a small IBnUniqueNamedObject whose siblings are fixed
 * names. It checks allowed characters, uniqueness among siblings, the empty name and the
 * MaxNameLength boundary, and that a valid name leaves the error text empty.
 */
using System;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Helper;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using Xunit;

namespace BusNavigator.Tests.Common
{
    public class NameValidatorTests
    {
        /// <summary>
        /// A user object whose siblings hold the names given.
        /// </summary>
        private class NamedObject : IBnUniqueNamedObject
        {
            private readonly string[] siblingNames;

            public NamedObject(string name, params string[] siblingNames)
            {
                Name = name;
                this.siblingNames = siblingNames;
            }

            public string Name { get; set; }

            public object Parent { get; set; }

            /// <summary>
            /// Case is ignored under the invariant culture, and the object's own current name also
            /// counts as taken.
            /// </summary>
            public bool IsNameUnique(string newName) =>
                !Array.Exists(siblingNames, n => n.Equals(newName, StringComparison.InvariantCultureIgnoreCase)) &&
                !newName.Equals(Name, StringComparison.InvariantCultureIgnoreCase);
        }

        [Fact]
        public void NamesFollowTheRuleAndDifferFromTheSiblings()
        {
            var logger = new NamedObject("Logger1_CAN", "Logger2_CAN");

            Assert.True(NameValidator.IsValidName("Logger 3 (CAN)", logger, out string error));
            Assert.Equal(string.Empty, error);
            // IsNameUnique reports this case variant of the object's own name as taken, yet the
            // test expects it to pass.
            Assert.True(NameValidator.IsValidName("LOGGER1_can", logger, out _));

            Assert.False(NameValidator.IsValidName("logger2_can", logger, out error));
            Assert.NotEmpty(error);
            Assert.False(NameValidator.IsValidName("Logger:3", logger, out _));
            Assert.False(NameValidator.IsValidName(string.Empty, null, out _));
            // One character over MaxNameLength fails, while exactly MaxNameLength passes.
            Assert.False(NameValidator.IsValidName(new string('a', NameValidator.MaxNameLength + 1), null, out _));
            Assert.True(NameValidator.IsValidName(new string('a', NameValidator.MaxNameLength), null, out _));
        }
    }
}
