using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Newtonsoft.Json;

namespace LorriLia.General.AI
{
    /// <summary>
    /// Web Forms user control that shows an AI summary with optional action-item cards and saves
    /// the items from the hidden JSON field.
    /// </summary>
    public class AiResults : System.Web.UI.UserControl
    {
        protected HtmlGenericControl divActionItems;
        protected HtmlGenericControl divSaveBar;
        protected Button btnInternalSave;
        protected HiddenField hdnData;

        /// <summary>
        /// Controls whether the internal Save button is rendered.
        /// Standalone consumers (e.g. a parent aspx page that wants no save affordance) can
        /// hide it here.  This also lets a parent programmatically show/hide it.
        /// </summary>
        public bool ShowSaveButton
        {
            get
            {
                // Reads the save bar's visibility when that wrapper exists, otherwise the button's
                // own, so the getter matches what the setter changed.
                return divSaveBar != null ? divSaveBar.Visible : this.btnInternalSave.Visible;
            }
            set
            {
                // The wrapper is hidden too, so no empty bar is left behind when the button goes.
                if (divSaveBar != null) divSaveBar.Visible = value;
                this.btnInternalSave.Visible = value;
            }
        }

		/// <summary>
		/// Controls whether the action items panel is displayed and whether action items are saved.
		/// </summary>
		public bool ShowActionItems {
			get { return _showActionItems; }
			set { _showActionItems = value; }
		}
		private bool _showActionItems = true;

        /// <summary>
        /// Exposes the label text for the internal save button so parent pages can relabel it
        /// without needing to reference the button ID directly.
        /// </summary>
        public string SaveButtonText
        {
            get { return this.btnInternalSave.Text; }
            set { this.btnInternalSave.Text = value; }
        }

		/// <summary>
		/// Initial free-form summary to load into the summary box on first render.
		/// Only pre-fills when there are no action item cards (ShowActionItems = false),
		/// so it does not conflict with the cards/summary split in list mode.
		/// </summary>
		public string InitialSummary
		{
			get { return _initialSummary; }
			set { _initialSummary = value ?? string.Empty; }
		}
		private string _initialSummary = string.Empty;

		/// <summary>
		/// The label text for the summary box. Defaults to "Summary".
		/// </summary>
		public string SummaryLabelText { get; set; } = "Summary";



		/// <summary>
		/// JSON payload held in the hidden data field.
		/// </summary>
		public string JsonData { get => hdnData.Value; }

        /// <summary>Fires after a save.  Arg = number of action items saved.</summary>
        public event EventHandler<int> ItemsSaved;
        
        protected void Page_Load(object sender, EventArgs e)
        {
            // Applied here and again in PreRender, so a parent that sets ShowActionItems after
            // Load still takes effect.
            if (divActionItems != null) divActionItems.Visible = _showActionItems;

            // A blank label gets a default that names activities only when action items are shown.
            if (string.IsNullOrWhiteSpace(SaveButtonText))
                btnInternalSave.Text = _showActionItems ? "Save Summary & Activities" : "Save Summary";
        }

		protected void Page_PreRender(object sender, EventArgs e) {
			// Apply visibility to the action items panel
			if (divActionItems != null) divActionItems.Visible = _showActionItems;

			if (string.IsNullOrWhiteSpace(btnInternalSave.Text))
				btnInternalSave.Text = _showActionItems ? "Save Summary & Activities" : "Save Summary";

			// In summary-only mode, push the InitialSummary into the textarea
			// through a startup script.
			if (!_showActionItems && !string.IsNullOrWhiteSpace(_initialSummary)) {
				// Serializing with EscapeHtml yields a quoted JavaScript string literal with
				// HTML-sensitive characters escaped, so the summary text cannot close the script
				// block.
				string encoded = JsonConvert.SerializeObject(_initialSummary,
					new JsonSerializerSettings { StringEscapeHandling = StringEscapeHandling.EscapeHtml });
				// The client IDs built here must match the textarea and sync function rendered in
				// the markup for this control instance.
				string script = "(function(){\r\n"
					+ "                    var summaryBox = document.getElementById('" + this.ClientID + "_txtSummary');\r\n"
					+ "                    if (summaryBox) {\r\n"
					+ "                        summaryBox.value = " + encoded + ";\r\n"
					+ "                        if (typeof " + this.ClientID + "_Sync === 'function') {\r\n"
					+ "                            " + this.ClientID + "_Sync();\r\n"
					+ "                        }\r\n"
					+ "                    }\r\n"
					+ "                })();";
				// The key includes ClientID so several instances on one page each register their
				// own script.
				ScriptManager.RegisterStartupScript(this, this.GetType(), "InitSummary_" + this.ClientID, script, true);
			}

			// Toast assets are ensured on every render because the save handler's startup script
			// calls ocToast.
			OCToast.EnsureAssets(this.Page);
		}

		protected void btnInternalSave_Click(object sender, EventArgs e) {
			// Stays zero in summary-only mode, so listeners receive 0 when no items were saved.
			int saved = 0;

			// Only save action items if they were shown
			if (_showActionItems) {
				// Returns the count that drives the toast text and the ItemsSaved argument.
				saved = AiResultProcessor.SaveItemsToDb(hdnData.Value, "Created from AI Assistant");
				ScriptManager.RegisterStartupScript(this, this.GetType(), "AiSaveSuccess",
					string.Format("ocToast.success('{0} items saved successfully.');", saved), true);
			} else {
				ScriptManager.RegisterStartupScript(this, this.GetType(), "AiSaveSuccess",
					"ocToast.success('Summary saved successfully.');", true);
			}

			// Notify any parent listener.
			ItemsSaved?.Invoke(this, saved);
		}
	}
}
