using System.Collections.ObjectModel;

namespace Shared
{
    /// <summary>
    /// Typed collection of XlsRowKupindo with no members added.
    /// </summary>
    public class XlsRowsKupindo : Collection<XlsRowKupindo>
    {
    }
}
