using System.Drawing;

namespace torneTec.BusNavigator.BusNavigatorCommonTypes.Services.ResourceService
{
    /// <summary>
    /// Gives the program's shared images.
    /// </summary>
    public interface IResourceService
    {
        /// <summary>
        /// Returns the icon with the given name (e.g. "Filter", "Delete_Black").
        /// </summary>
        Image GetIconByName(string name);
    }
}
