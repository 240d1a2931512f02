/*
 * Configures a timesheet rule action that shows either a blocking error or a non-blocking warning
 * message. Two radio buttons choose the mode, and each is paired with its own text box. The stored
 * form is a pair: "ERROR" or "WARNING", followed by the text from the box of the chosen mode.
 * GetArgumentsList and SaveValues produce that pair, and LoadValues reads it back. Execute does
 * nothing and both flags report true.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using LorriLia.Utils;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Rules;

namespace LorriLia.General.Rules.Actions.Timesheet
{
	public class TSWarningErrorAction : RuleBaseControls, IRulebaseActionControls
	{
		/// <summary>
		/// Both flags start true and are never changed, so IsErrorAction and IsUserFeedBack always
		/// return true.
		/// </summary>
		private bool mIsErrorAction = true;
		private bool mIsUserFeedBack = true;
		
		protected OCResources ocr;

		protected RadioButton radAction1;
		protected Localize loc25;
		protected TextBox txtError;
		protected RadioButton radAction2;
		protected Localize loc26;
		protected TextBox txtWarning;

		protected void Page_Init(object sender, System.EventArgs e)
		{
			ocr = new OCResources();
		}

		protected void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region rule base actions


		public override void LoadValues(string arg1, string arg2, string arg3, string arg4)
		{
			// A value other than "ERROR" or "WARNING" leaves both radios and boxes untouched. A
			// null arg1 throws.
			if (arg1.Equals("ERROR"))
			{
				radAction1.Checked = true;
				txtError.Text = arg2;
			}
			else if (arg1.Equals("WARNING"))
			{
				radAction2.Checked = true;
				txtWarning.Text = arg2;
			}
		}


		public override void SaveValues(out string string1, out string string2, out string string3, out string string4)
		{
			// Any state other than radAction1 checked is saved as WARNING, including neither radio
			// being checked.
			string1 = radAction1.Checked ? "ERROR" : "WARNING";
			string2 = radAction1.Checked ? txtError.Text : txtWarning.Text;
			string3 = "";
			string4 = "";
		}

		public override string ToString()
		{
			// Only the message is HTML-encoded; the localized labels and bold markup are inserted
			// as they are.
			string message = HttpUtility.HtmlEncode(radAction1.Checked ? txtError.Text : txtWarning.Text);

			if (radAction1.Checked)
			{
				return string.Format("{0} <b>\"{1}\"</b> {2}", ocr["Show the error message"], message,
				                     ocr["to the user and do not allow timesheet entry"]);
			}
			else
			{
				return string.Format("{0} <b>\"{1}\"</b> {2}", ocr["Show the warning message"], message,
				                     ocr["to the user but allow timesheet entry"]);
			}
		}

		public override string IsValid()
		{
			string errorMessage = string.Empty;
			// Only the box of the checked mode must be non-empty; text made only of spaces passes.
			if ((radAction1.Checked && string.IsNullOrEmpty(txtError.Text)) || (radAction2.Checked && string.IsNullOrEmpty(txtWarning.Text)))
			{
				errorMessage = "Please enter a value in textbox.";
			}
			return errorMessage;
		}

		public override string[] GetArgumentsList()
		{
			string action = radAction1.Checked ? "ERROR" : "WARNING";
			string message = radAction1.Checked ? txtError.Text : txtWarning.Text;

			return new string[4] { action, message, string.Empty, string.Empty };
		}

		#endregion

		#region Uprule Actions

		public void Execute(object appObject, ActionInfo info, object opt)
		{
		}

		/// <summary>
		/// Calling this always throws, as this action has no deferred form.
		/// </summary>
		public void TimedExecute(int ruleId, BusinessConstants.ObjectType parentObjectType, int parentId, ActionInfo actionInfo)
		{
			throw new NotSupportedException();
		}

		#endregion

		#region IErrorAction Members

		public bool IsUserFeedBack
		{
			get { return mIsUserFeedBack; }
		}

		public bool IsErrorAction
		{
			get { return mIsErrorAction; }
			
		}

		/// <summary>
		/// The handlers are attached before base.OnInit so that Page_Init runs when Init is raised.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}

		private void InitializeComponent()
		{
			this.Load += new System.EventHandler(this.Page_Load);
			this.Init += new System.EventHandler(this.Page_Init);
		}
		#endregion
	}
}
