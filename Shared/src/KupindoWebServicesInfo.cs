using System.Collections.ObjectModel;

namespace Shared
{
    /// <summary>
    /// Typed collection of WebServiceInfo with no members added.
    /// </summary>
    public class KupindoWebServicesInfo: Collection<WebServiceInfo>
    {

    }
}
