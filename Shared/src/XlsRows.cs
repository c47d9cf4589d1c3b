using System.Collections.ObjectModel;

namespace Shared
{
    /// <summary>
    /// Typed collection of XlsRow with no members added.
    /// </summary>
    public class XlsRows : Collection<XlsRow>
    {
    }
}
