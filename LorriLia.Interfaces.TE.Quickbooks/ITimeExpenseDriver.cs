/*
 * Contract each QuickBooks time-expense entity driver meets: fill a given dataset, or insert rows.
 */
namespace LorriLia.Interfaces.TE.Quickbooks 
{
    using System.Data;
    
    public interface ITimeExpenseDriver 
    {
        DataSet GetDataSet(DataSet dataSet);
        DataSet Insert(DataSet inputDataSet, DataSet returnDataSet);
    }

}
