/*
 * Receives debug, info and error messages and a progress value during a sync.
 */
namespace LorriLia.Interfaces.Driver.SyncBroker
{
	public interface ISyncBrokerCallBack
	{
		void Debug(string msg);
		void Info(string msg);
		void Error(string msg);
		void ProgressValue(double val);
	}
}
