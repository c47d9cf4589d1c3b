/*
 * Exception that carries a caption and a MessageType besides its message and inner exception. The
 * caption is the full name of the given assembly, so a null assembly throws in the constructor.
 * Both values are read-only, and MessageTypeString gives the enum value as a string.
 */
using System;
using System.Reflection;

namespace Shared
{
    public class ValmeraException : Exception
    {
        string caption;
        MessageType messageType;

        public ValmeraException(string message, Assembly assembly, MessageType messageType, Exception innerException)
            : base(message, innerException)
        {
            this.caption = assembly.FullName;
            this.messageType = messageType;
        }
        public string Caption
        {
            get { return caption; }
        }

        public MessageType MessageType
        {
            get { return messageType; }
        }

        public string MessageTypeString
        {
            get { return this.messageType.ToString(); }
        }


    }
}
