/*
 * Sorts rule action results into error and warning messages and renders each group as an HTML
 * fragment. The constructor fills both lists once, and the two public methods format them through
 * ReturnHtml.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using LorriLia.BusinessLayer.Rules;

namespace LorriLia.TE.Timesheet {

	public class TimeRules {

		#region Variables

		private List<String> _errList;
		private List<String> _warnList;

		#endregion

		public TimeRules(Object[] actionArr, List<String> exceptionList) {
			_errList = new List<String>();
			_warnList = new List<String>();

			// With a null actionArr, every entry of exceptionList becomes an error and no warnings
			// are kept.
			if (actionArr == null) {
				foreach (String s in exceptionList) {
					_errList.Add(s);
				}
				return;
			}

			foreach (Object o in actionArr) {
				ActionInfo act = (ActionInfo) o;
				String[] argList = act.ArgumentList;
				// Only an exact "ERROR" in the first argument counts as an error; any other value
				// becomes a warning.
				bool isErr = argList[0].Equals("ERROR");
				if (isErr) {
					_errList.Add(argList[1]);
				}
				else {
					_warnList.Add(argList[1]);
				}
			}
		}

		public String ReturnWarningHtml() {
			return ReturnHtml("WARNING", "Warning:", _warnList);
		}

		public String ReturnErrorHtml() {
			return ReturnHtml("ERROR", "Error:", _errList);
		}

		protected String ReturnHtml(String strType, String strPreHtml, List<String> rtList) {
			bool hasVal = false;
			StringBuilder buffer = new StringBuilder();
			foreach (String err in rtList) {
				hasVal = true;
				// For messages "a" and "b", the result is "&nbsp*&nbsp;a<br>&nbsp*&nbsp;b", and
				// the prefix is added in front afterwards.
				buffer.Append(buffer.Length == 0 ? "&nbsp*&nbsp;" : "<br>&nbsp*&nbsp;");
				buffer.Append(err);
			}
			// An empty list returns String.Empty rather than a bare prefix.
			if (hasVal) {
				buffer.Insert(0, strPreHtml);
				return buffer.ToString();
			}
			return String.Empty;
		}

	}

}
