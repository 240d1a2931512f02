/*
 * Code-behind for an archived-expenses page. At Init it sets up the inbox control. At Load it
 * selects the menu item and the help link. At PreRender it limits the inbox to archived incoming
 * items. Restore and delete actions pass the user's selection to the inbox and show a notice when
 * the inbox returns a negative result. OnInit runs InitializeComponent before base.OnInit so the
 * Init handler is attached before the Init event fires.
 */
using LorriLia.BusinessLayer.Framework;
using LorriLia.Utils;
using System;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.TE.Expense
{
	public partial class Archive : LorriLia.General.OCPage
	{
		protected string helpurl = string.Empty;

		protected void Page_Init(object sender, EventArgs e)
		{
			// Created here because both click handlers look up notice text in it.
			ocr = new OCResources();
			inbox.BoxState = iobs;
			inbox.AppType = Constants.ApplicationType.TE;
			inbox.AllowPaging = true;
			btnDelete.SetConfirmAlert("Only saved items can be deleted. Delete these Item(s)?");
		}

		protected void Page_Load(object sender, EventArgs e)
		{
			menuup.Select((int)MenuItem.Archived);
			helpurl = Constants.GetHelpUrl("expenses.using_expense.html#expenses.using_expense.archiving_expenses");
			SetFramework(false, (int)Constants.ApplicationType.TE, menuup.GetMenuItem((int)MenuItem.Archived).Text, helpurl);
		}

		protected void Page_PreRender(object sender, EventArgs e)
		{
			// Set in PreRender, so these filters apply after any click handler has run.
			inbox.AllGroups = false;
			inbox.IoBox = "I";
			inbox.IsArchived = true;
		}

		protected void btnRestore_Click(object sender, EventArgs e)
		{
			int restoreResult = inbox.ArchiveItems(true);
			// A negative return means failure; otherwise any earlier notice is hidden.
			if (restoreResult < 0)
			{
				notifyMsg.Text = ocr["Some items could not be restored"];
				notifyMsg.Visible = true;
			}
			else
			{
				notifyMsg.Visible = false;
			}
		}

		protected void btnDelete_Click(object sender, EventArgs e)
		{
			int cannotDelcount = 0;
			var deleteResult = inbox.DeleteItems(ref cannotDelcount);
			if (deleteResult < 0)
			{
				notifyMsg.Text = ocr["Error: Some items could not be deleted. Only expenses with a status of Saved can be deleted from this screen."];
				notifyMsg.Visible = true;
			}
			else
			{
				notifyMsg.Visible = false;
			}
		}

		protected override void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}

		private void InitializeComponent()
		{
			this.Init += new EventHandler(Page_Init);
			this.Load += new EventHandler(Page_Load);
			this.PreRender += new EventHandler(Page_PreRender);
			btnRestore.Click += new EventHandler(btnRestore_Click);
			btnDelete.Click += new EventHandler(btnDelete_Click);
		}
	}
}
