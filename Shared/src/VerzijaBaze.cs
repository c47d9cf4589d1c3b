/*
 * Holds a single string Id with a getter and setter; it reads no data and has no other behaviour.
 */
namespace Shared
{
    public class VerzijaBaze
    {
        string id;

        public VerzijaBaze()
        {

        }


        #region Properties
        // Id
        public string Id
        {
            get { return id; }
            set { id = value; }
        } 
        #endregion

    }
}
