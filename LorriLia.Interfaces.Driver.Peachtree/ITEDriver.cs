/*
 * Common contract for drivers that read records into, or insert records from, a DataSet.
 */
using System.Data;

namespace LorriLia.Interfaces.Driver.Peachtree
{
    public interface ITEDriver
    {
        DataSet GetDataSet(DataSet ds);
        DataSet Insert(DataSet ds, DataSet dsReturnValue);
    }
}
