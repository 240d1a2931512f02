/*
 * List kinds the REST layer can request; after None = 0 the members count up from 1 to 7 in order,
 * so inserting one shifts every later value.
 */
using Newtonsoft.Json.Linq;
using System.Web;

namespace LorriLia.Service.Rest
{
    public enum OcListType
    {
        None = 0,
        TaskType,
        TaskPriority,
        TaskStatus,
        UserName,
        UserNameAndEmail,
        Project,
        Account,
    }
}
