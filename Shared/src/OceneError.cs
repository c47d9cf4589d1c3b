using System.Collections.ObjectModel;

namespace Shared
{
    /// <summary>
    /// Typed collection of OcenaError with no members added.
    /// </summary>
    public class OceneError : Collection<OcenaError>
    {
    }
}
