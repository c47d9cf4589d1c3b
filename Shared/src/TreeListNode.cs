using System;

namespace Shared
{
    /// <summary>
    /// One node of the category tree: its id, its parent's id, the text shown and whether a
    /// filter is set on it.
    /// </summary>
    public class TreeListNode
    {
        int id;
        int idParent;
        string name;
        bool hasFilter;

        public TreeListNode()
        {

        }

        #region Properties
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public int IdParent
        {
            get { return idParent; }
            set { idParent = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public bool HasFilter
        {
            get { return hasFilter; }
            set { hasFilter = value; }
        }
        #endregion
    }
}
