using System.Collections.Generic;
using System.Drawing;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Services.ResourceService;

namespace torneTec.BusNavigator.BusConfigurationDocument.ServiceImplementations
{
    /// <summary>
    /// Hands out the icons by name; each name gets a blank 16x16 placeholder bitmap, made once.
    /// </summary>
    public class ResourceService : IResourceService
    {
        private readonly Dictionary<string, Image> icons = new Dictionary<string, Image>();

        public Image GetIconByName(string name)
        {
            if (!this.icons.TryGetValue(name, out Image icon))
            {
                icon = new Bitmap(16, 16);
                this.icons[name] = icon;
            }
            return icon;
        }
    }
}
