using System;

namespace Shared
{
    /// <summary>
    /// One field that differs between the local and the server copy: its label and both values
    /// as text. The property names are the grid's field names.
    /// </summary>
    public class ConflictField
    {
        string field;
        string lokalnaVrednost;
        string serverskaVrednost;

        public ConflictField()
        {

        }

        #region Properties
        public string Field
        {
            get { return field; }
            set { field = value; }
        }

        public string LokalnaVrednost
        {
            get { return lokalnaVrednost; }
            set { lokalnaVrednost = value; }
        }

        public string ServerskaVrednost
        {
            get { return serverskaVrednost; }
            set { serverskaVrednost = value; }
        }
        #endregion
    }
}
