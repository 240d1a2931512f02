/*
 * Declares the operations a driver offers. Each is keyed by an integer service type, and most
 * exchange their records as DataSets.
 */
using System.Data;

namespace LorriLia.Interfaces.Driver.IOC
{
	public interface IOCDriver
	{
		
		bool Delete(int serviceType,string sid);
		DataSet GetDataByKey(int serviceType, int serviceSubType, string sids);
        DataSet GetDataSet(int serviceType, int serviceSubType, string columnNumbers, string filterName, string sortClause, int option);
		string GetXmlSchema(int serviceType);
		DataSet Insert(int serviceType, DataSet ds);
		DataSet Update(int serviceType, DataSet ds);
        DataSet GetSignature(int serviceType);
	}
}
