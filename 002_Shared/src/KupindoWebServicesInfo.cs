using System.Collections.ObjectModel;

namespace Shared
{
    /// <summary>
    /// Typed collection of KupindoWebServiceInfo with no members added.
    /// </summary>
    public class KupindoWebServicesInfo: Collection<KupindoWebServiceInfo>
    {

    }
}
