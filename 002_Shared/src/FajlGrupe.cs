using System.Collections.ObjectModel;

namespace Shared
{
    /// <summary>
    /// Typed collection of FajlGrupa with no members added.
    /// </summary>
    public class FajlGrupe : Collection<FajlGrupa>
    {


    }
}
