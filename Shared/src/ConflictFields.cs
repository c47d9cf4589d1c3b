using System.Collections.ObjectModel;

namespace Shared
{
    // - Contains a collection of the Conflict Fields
    public class ConflictFields : Collection<ConflictField>
    {
        /// <summary>
        /// Starts empty; entries are added through the inherited Collection methods.
        /// </summary>
        public ConflictFields()
        {
        }
    }
}
