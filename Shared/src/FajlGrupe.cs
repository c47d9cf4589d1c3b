using System.Collections.ObjectModel;

namespace Shared
{
    /// <summary>
    /// Typed collection of ValmeraFajlGrupa with no members added.
    /// </summary>
    public class FajlGrupe : Collection<ValmeraFajlGrupa>
    {


    }
}
