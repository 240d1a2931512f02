using System;
using System.Diagnostics;
using System.Text;
using System.Web;
using LorriLia.Tools.Utility;

namespace LorriLia.Utils
{
	/// <summary>
	/// Summary description for OCLogger.
	/// </summary>
	public class OCLogger
	{
		private const string _EventSource = "Application";

		/// <summary>
		/// Entry point for app-defined exceptions; prefixes the entry with the priority and the
		/// message before the shared formatting.
		/// </summary>
		public static void WriteException(OCException oce)
		{
			var sb = new StringBuilder();
			sb.Append("Priority: " + oce.Priority.ToString() + "\n");
			sb.Append("LorriLia Message: " + oce.Message + "\n");
			WriteException(oce, sb.ToString());
		}

		/// <summary>
		/// Never throws: any failure while formatting or writing is swallowed, so logging cannot
		/// replace the error being reported.
		/// </summary>
		private static void WriteException(Exception e, string initialString)
		{
			try
			{
				var sb = new StringBuilder();
				sb.Append(initialString);
				// User and group are added only when a session exists, so entries written outside
				// a request session omit them.
				if (SessionSettings.IsSessionExists())
				{
					sb.Append("User: " + SessionSettings.EmailAddress + "\n");
					sb.Append("Group: " + SessionSettings.GroupName + "\n");
				}
				sb.Append("Message: " + e.Message + "\n");
				sb.Append("Source: " + e.Source + "\n");
				sb.Append("Target: " + e.TargetSite + "\n");
				sb.Append("Stack Trace: " + e.StackTrace + "\n");
				// Only one level of inner exception is written; deeper causes are not walked.
				if (e.InnerException != null)
				{
					Exception innerException = e.InnerException;
					sb.Append("Inner Expection: \n");
					sb.Append("Message: " + innerException.Message + "\n");
					sb.Append("Source: " + innerException.Source + "\n");
					sb.Append("Target: " + innerException.TargetSite + "\n");
					sb.Append("Stack Trace: " + innerException.StackTrace + "\n");
				}

				// Exceptions go to the event log unless MessageLogging is "off", but lastError
				// below is stored either way.
				if (IsExceptionAllowed())
				{
					WriteEvent(_EventSource, sb.ToString(), EventLogEntryType.Error);
				}

				// Kept application-wide, so a later error from any user overwrites it;
				// HTML-converted before being stored.
				HttpContext.Current.Application["lastError"] = OCString.ConvertHtml(sb.ToString());
			}
			catch
			{
			}
		}

		public static void WriteException(Exception e)
		{
			WriteException(e, string.Empty);
		}

		public static void WriteError(string str)
		{
			if (isErrorAllowed())
			{
				WriteEvent(_EventSource, str, EventLogEntryType.Error);
			}
		}

		public static void WriteWarning(string str)
		{
			if (isWarningAllowed())
			{
				WriteEvent(_EventSource, str, EventLogEntryType.Warning);
			}
		}

		public static void WriteInformation(string str)
		{
			if (IsInformationAllowed())
			{
				WriteEvent(_EventSource, str, EventLogEntryType.Information);
			}
		}

		/// <summary>
		/// A new tracer is created for every call; any entry type other than Error or Warning is
		/// written as info.
		/// </summary>
		private static void WriteEvent(string eLSource, string eLString, EventLogEntryType eLEntryType)
		{
			var tracer = AppSettings.SetNewLog("EventLogs");
			switch (eLEntryType)
			{
				case EventLogEntryType.Error:
					tracer.WriteError(eLSource, eLString, null);
					break;
				case EventLogEntryType.Warning:
					tracer.WriteWarning(eLSource, eLString, null);
					break;
				default:
					tracer.WriteInfo(eLSource, eLString);
					break;
			}
		}

		/// <summary>
		/// MessageLogging levels work as a ladder: "off" blocks all, "level1" allows errors only,
		/// "level2" adds warnings, anything else also allows information.
		/// </summary>
		private static bool IsExceptionAllowed()
		{
			return AppSettings.MessageLogging.ToLower() != "off";
		}

		private static bool isErrorAllowed()
		{
			return IsExceptionAllowed();
		}

		private static bool isWarningAllowed()
		{
			// ToLower without a culture follows the current culture, while IsInformationAllowed
			// compares ordinally ignoring case.
			return (AppSettings.MessageLogging.ToLower() != "off" &&
					AppSettings.MessageLogging.ToLower() != "level1");
		}

		private static bool IsInformationAllowed()
		{
			return (!AppSettings.MessageLogging
						.Equals("off", StringComparison.OrdinalIgnoreCase) &&
					!AppSettings.MessageLogging
						.Equals("level1", StringComparison.OrdinalIgnoreCase) &&
					!AppSettings.MessageLogging
						.Equals("level2", StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>
		/// AuditLogging uses the same ladder: "off" blocks all audits, "level1" allows failure
		/// audits only.
		/// </summary>
		private static bool isFailureAuditAllowed()
		{
			return AppSettings.AuditLogging.ToLower() != "off";
		}

		private static bool isSuccessAuditAllowed()
		{
			return (AppSettings.AuditLogging.ToLower() != "off" &&
					AppSettings.AuditLogging.ToLower() != "level1");
		}


		/// <summary>
		/// Returns null outside a request; the cast enum value indexes the list built by
		/// SetupSwitchesForDebugging, so enum order must match that list's order.
		/// </summary>
		public static BooleanSwitch GetSwitchHandle(TraceDebugSwitch tds)
		{
			if (HttpContext.Current == null) return null;
			System.Collections.ArrayList bsList = (System.Collections.ArrayList)HttpContext.Current.Application["TRACE"];
			return (BooleanSwitch)bsList[(int)tds];
		}

		/// <summary>
		/// Used to Trace Functions
		/// </summary>
		public static void TraceFunction()
		{
			BooleanSwitch bs = GetSwitchHandle(TraceDebugSwitch.FunctionCall);
			// if the app is not configured for debug switchs return
			if (bs == null) return;
			if (bs.Enabled)
			{
				Print(bs, string.Empty);
			}
		}

		/// <summary>
		/// At Execution, if the expression is false, displays the call stack
		/// </summary>
		public static void Assert(bool bval)
		{
			if (!bval)
			{
				BooleanSwitch bs = GetSwitchHandle(TraceDebugSwitch.AssertFail);
				// if the app is not configured for debug switchs return
				if (bs == null) return;
				if (bs.Enabled)
				{
					Print(bs, "Assertion Failed");
				}
			}
		}

		/// <summary>
		/// At Execution, if the expression is false, displays the call stack with User Message
		/// </summary>
		public static void Assert(bool bval, string str)
		{
			if (!bval)
			{
				BooleanSwitch bs = GetSwitchHandle(TraceDebugSwitch.AssertFail);
				// if the app is not configured for debug switchs return
				if (bs == null) return;
				if (bs.Enabled)
				{
					Print(bs, str);
				}
			}
		}

		/// <summary>
		/// At Execution, if the expression is false, displays the call stack with User Message
		/// </summary>
		public static void Assert(bool bval, string str1, string str2)
		{
			if (!bval)
			{
				BooleanSwitch bs = GetSwitchHandle(TraceDebugSwitch.AssertFail);
				// if the app is not configured for debug switchs return
				if (bs == null) return;
				if (bs.Enabled)
				{
					Print(bs, str1 + " " + str2);
				}
			}
		}

		/// <summary>
		/// Used to trace Variable
		/// </summary>
		public static void Debug(string str)
		{
			BooleanSwitch bs = GetSwitchHandle(TraceDebugSwitch.Debug);
			//if the app is not configured for debug switch return
			if (bs == null) return;
			if (bs.Enabled)
			{
				Print(bs, str);
			}
		}

		public static void DebugStackTrace(string str)
		{
			BooleanSwitch bs = GetSwitchHandle(TraceDebugSwitch.Debug);
			//if the app is not configured for debug switch return
			if (bs == null) return;
			if (bs.Enabled)
			{
				Print(bs, str);
			}
		}

		/// <summary>
		/// Line format: "*" + switch name + "||" + universal sortable time + "|| " + message.
		/// </summary>
		private static void Print(BooleanSwitch bs, string str)
		{
			Trace.WriteLine("*" + bs.DisplayName + "||" + DateTime.Now.ToString("u") + "|| " + str);
		}
	}
}
