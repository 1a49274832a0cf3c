// Stand-in for the host program's application interface (COM): hands out the host's components by name.
namespace torneTec.Swamp
{
    public interface _Application
    {
        /// <summary>
        /// The component of the given name, e.g. "HierarchyBrowser.Component" or "TrcParser.Component".
        /// </summary>
        object get_GetComponent(string ComponentName);
    }
}
