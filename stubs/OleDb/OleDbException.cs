// Stand-in for System.Data.OleDb.OleDbException of the Jet 4.0 provider: the error that the
// stand-in OleDb types over SQLite throw when a file can't be opened or a statement fails.
using System.Runtime.InteropServices;

namespace System.Data.OleDb
{
    public sealed class OleDbException : ExternalException
    {
        internal OleDbException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
