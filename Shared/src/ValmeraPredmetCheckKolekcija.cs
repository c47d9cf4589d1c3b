using System.Collections.ObjectModel;

namespace Shared
{
    /// <summary>
    /// Typed collection of ValmeraPredmetCheck with no members added.
    /// </summary>
    public class ValmeraPredmetCheckKolekcija : Collection<ValmeraPredmetCheck>
    {
    }
}
