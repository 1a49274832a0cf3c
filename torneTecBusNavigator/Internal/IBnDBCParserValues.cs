using System.Collections;

namespace torneTec.BusNavigator.Internal
{
    /// <summary>
    /// The value descriptions of a value table or a signal, enumerating IBnDBCParserValue.
    /// </summary>
    public interface IBnDBCParserValues : IEnumerable
    {
    }
}
