/// <summary>
/// HTTP method for XMLServis.HttpPostPut. Global like DBType, because XMLServis has no
/// using Shared.
/// </summary>
public enum HttpWebRequestMethod
{
    POST,
    PUT
}
