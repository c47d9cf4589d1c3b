// Stand-in for System.Data.OleDb.OleDbParameter and OleDbParameterCollection of the Jet 4.0
// provider. As with Jet, parameters are bound by position to the '?' placeholders; their names are
// not looked at. Only the members that DatabaseManager calls.
using System.Collections.Generic;

namespace System.Data.OleDb
{
    public sealed class OleDbParameter
    {
        internal string ParameterName;
        public object Value { get; set; }
    }

    public sealed class OleDbParameterCollection
    {
        internal List<OleDbParameter> Items = new List<OleDbParameter>();

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter parameter = new OleDbParameter();
            parameter.ParameterName = parameterName;
            parameter.Value = value;
            this.Items.Add(parameter);
            return parameter;
        }

        public OleDbParameter Add(string parameterName, OleDbType oleDbType)
        {
            return AddWithValue(parameterName, null);
        }
    }
}
