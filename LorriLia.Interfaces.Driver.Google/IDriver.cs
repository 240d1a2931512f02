using System.Data;

namespace LorriLia.Interfaces.Driver.Google
{
	/// <summary>
	/// One Google record kind behind GoogleDriver, which passes it the schema DataSets to fill.
	/// </summary>
	public interface IDriver
	{
		bool Delete(int serviceType, string sids);
		DataSet GetDataSet(int serviceType, int serviceSubType, string columnNumbers, string filterName, string sortClause, int option, DataSet dsSchema);
		DataSet Insert(int serviceType, DataSet dsSchema, DataSet dsReturnValueSchema);
		DataSet Update(int serviceType, DataSet dsSchema, DataSet dsReturnValueSchema);
		DataSet GetSignature(int serviceType, DataSet dsSchema);
		void GetDataByKey(DataRow dr, string sid);
		void GetDataByKeys(DataSet ds, string sids);
	}

	/// <summary>
	/// The LorriLia event type a Google event is stored as: with attendees a Meeting, otherwise a
	/// personal (calendar) event.
	/// </summary>
	public enum GoogleEventType
	{
		Meeting = 2,
		Calendar = 3
	}
}
