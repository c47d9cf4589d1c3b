namespace Shared
{
    /// <summary>
    /// Kind of a message. The member names are read as text (ValmeraException.MessageTypeString,
    /// Messages.ShowMessage), so they must stay "Error", "Warning" and "Information".
    /// </summary>
    public enum MessageType
    {
        Error,
        Warning,
        Information
    }
}
