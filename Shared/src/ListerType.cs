/// <summary>
/// Site the lister works with (Valmera, Kupindo) or the web service flavour (Ruby, Delphi).
/// Global like DBType, because callers in EvleRio and PHPWebService have no using Shared.
/// </summary>
public enum ListerType
{
    Valmera,
    Kupindo,
    Ruby,
    Delphi
}
