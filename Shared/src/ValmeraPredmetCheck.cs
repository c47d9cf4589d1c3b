using System;

namespace Shared
{
    /// <summary>
    /// An auction item with a Check flag for selecting it in a grid. Check is not a column;
    /// ObjectTranslator converts to and from ValmeraPredmet, which is what gets stored.
    /// </summary>
    public class ValmeraPredmetCheck : ValmeraPredmet
    {
        bool check;

        public ValmeraPredmetCheck()
        {

        }

        public bool Check
        {
            get { return check; }
            set { check = value; }
        }
    }
}
