/*
 * Builds a name for a new user object that does not match any existing object's name, ignoring
 * case. The name is the given stem, a number and an underscore, then the protocol type and an
 * underscore when the parent is a bus configuration, then a suffix taken from the parent.
 * Characters invalid in file names are then stripped. Numbering starts at one more than the count
 * of objects with the same protocol type and rises until the name is unused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Configuration.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    using Common.OsUtilities.FileSystem;

    using torneTec.BusNavigator.Data.Model.Features.Interfaces;

    /// <summary>
    /// The user object renamer class generates unique names for user objects
    /// </summary>
    public class UserObjectRenamer : IUserObjectRenamer
    {
        /// <summary>
        /// Generates the user object name.
        /// </summary>
        /// <param name="userObjects">
        /// The user objects.
        /// </param>
        /// <param name="protocolType">
        /// The selected protocol type.
        /// </param>
        /// <param name="userObjectName">
        /// The user object name.
        /// </param>
        /// <param name="parent">
        /// The parent object of all user objects.
        /// </param>
        /// <returns>
        /// The generated name.
        /// </returns>
        public string GenerateName(IEnumerable<IUserObject> userObjects, ProtocolType protocolType, string userObjectName, object parent)
        {
            char[] invalidChars = PathUtility.GetInvalidFileNameChars();
            List<IUserObject> userObjectList = userObjects.ToList();
            // Example: with two CAN objects already present, a new CAN name starts at 3.
            int index = userObjectList.Count(j => j.ProtocolType == protocolType) + 1;
            string appendedParentName = GetAppendedParentName(parent);
            string generatedName = GenerateNameInternal(index, appendedParentName);
            // Uniqueness is checked against objects of every protocol type. For example, if a
            // controller named Ctrl already has Replay3_Ctrl from another protocol, the loop moves
            // on to Replay4_Ctrl.
            while (!IsNameUnique(userObjectList, generatedName))
            {
                index = ++index;
                generatedName = GenerateNameInternal(index, appendedParentName);
            }

            string GenerateNameInternal(int i, string parentName)
            {
                string name = userObjectName + i + "_";
                name = parent is IBusConfiguration ? name + protocolType + "_" : name;
                name = name + parentName;
                foreach (char c in invalidChars)
                {
                    // Stripping runs on the whole assembled name, stem and parent name included,
                    // so uniqueness is judged on the stripped form.
                    name = name.Replace(Convert.ToString(c), string.Empty);
                }
                return name;
            }
            return generatedName;
        }

        private static bool IsNameUnique(List<IUserObject> userObjectsList, string name)
        {
            return !userObjectsList.Any(k => k.Name.Equals(name, StringComparison.InvariantCultureIgnoreCase));
        }

        /// <summary>
        /// The first matching case wins for a parent that implements several of these interfaces.
        /// Other parent types give an empty suffix, and a bus configuration that is not
        /// IBusConfigurationInternal appends null, which leaves the string empty.
        /// </summary>
        private static string GetAppendedParentName(object parent)
        {
            string parentName = string.Empty;
            switch (parent)
            {
                case IController controller:
                    parentName += controller.Name;
                    break;

                case IHardware hardware:
                    parentName += hardware.Name;
                    break;

                case IMonitoringFilter filter:
                    parentName += filter.Name;
                    break;
                case IBusConfiguration config:
                    parentName += (parent as IBusConfigurationInternal)?.SystemName;
                    break;
            }
            return parentName;
        }
    }
}
