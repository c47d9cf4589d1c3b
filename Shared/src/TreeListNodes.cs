/*
 * Typed collection of TreeListNode that adds nothing beyond Collection<T>.
 */
using System.Collections.ObjectModel;

namespace Shared
{
    public class TreeListNodes : Collection<TreeListNode>
    {
       
    }
}
