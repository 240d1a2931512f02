using System;
using System.Collections;
using System.IO;
using System.Net.Sockets;

using Telerik.Web.UI;

using LorriLia.Utils;

namespace LorriLia.Component.EMail
{
	/// <summary>
	/// OC Smtp Queue...Keeps a local folder for emails waiting to be sent
	/// </summary>
	public class OCSmtpQueue
	{
		private string queuePath = null;

		public OCSmtpQueue(string path)
		{
			this.queuePath = path;
			// The folder is created when the queue is constructed, before any message can be added
			// or sent.
			OCFile.CreateDirectory(path);
		}

		public string AddToQueue(OcSmtp smtp, OCMailMessage email)
		{
			throw new Exception("Not Implemented Yet");
		}

		public bool SendMessage(OcSmtp smtp, string fileName, ref string smtpLog, ref string sendError)
		{
			throw new Exception("Not Implemented Yet");
		}
	}
}
