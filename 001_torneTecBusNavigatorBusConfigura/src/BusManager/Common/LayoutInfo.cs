/*
 * Immutable pair of a layout XML path and a layout type, the kind of ILayoutInfo that the
 * GenerateDynamicLayout methods receive.
 */
using torneTec.BusNavigator.Business.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;


namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.Common;

public class LayoutInfo : ILayoutInfo
{
	public string LayoutXmlPath => this.layoutXmlPath;
	public LayoutType LayoutType => this.defaultLayout;

        private readonly LayoutType defaultLayout;

	private readonly string layoutXmlPath;
	/// <summary>
	/// Neither value is checked, so a null path is stored as it is.
	/// </summary>
	public LayoutInfo(string layoutXmlPath, LayoutType defaultLayout)
	{
		this.defaultLayout = defaultLayout;
		this.layoutXmlPath = layoutXmlPath;
	}
}
