/*
 * User control that renders a table of publish output fields, each with a display checkbox and a
 * validate checkbox, followed by a fixed Attachments row. The caller fills ArrOutput with
 * PublishOutput items and sets _isEditable and _attachemnts before calling LoadValues, which
 * creates the controls. Editable fields get real CheckBoxes with IDs made of the CD_ or CV_ prefix
 * plus the field id. Read-only fields show gray box images and carry their state in hidden inputs
 * with the same IDs. Code reading the result finds each box by prefix and id, as the Attachments
 * property does for CD_1000.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.General.Publish;
using LorriLia.Utils;

namespace LorriLia.Extranet.Admin.Control
{
	public class ExPublishBaseCtrl : System.Web.UI.UserControl
	{
        private const string DisplayCheckBoxNamePrefix = "CD_";
        private const string ValidateCheckBoxNamePrefix = "CV_";

        protected Table tabPublish;
        protected Localize loc1;
        protected Localize loc2;
        protected Localize loc3;

        protected OCResources ocr = new OCResources();

        /// <summary>
        /// ArrOutput must be set before LoadValues; _isEditable and _attachemnts affect only
        /// controls created after they are set.
        /// </summary>
        public ArrayList ArrOutput = null;
		public bool _OkToLoad=true;
        public bool _attachemnts=false;
        public bool _isEditable=true;

		protected void Page_Init(object sender, EventArgs e)
		{

		}

        /// <summary>
        /// Finds the attachments checkbox by ID CD_1000; before LoadValues has built that row, the
        /// getter returns false and the setter does nothing.
        /// </summary>
        public bool Attachments
        {
            get
            {
                CheckBox chkAttachment = (CheckBox)this.FindControl(DisplayCheckBoxNamePrefix + "1000");

                if (chkAttachment != null) return chkAttachment.Checked;

                return false;
            }
            set
            {
                CheckBox chkAttachment = (CheckBox)this.FindControl(DisplayCheckBoxNamePrefix + "1000");

                if (chkAttachment != null) chkAttachment.Checked = value;
            }
        }

		protected void Page_Load(object sender, EventArgs e)
		{
		}

		public void LoadValues()
		{
			foreach(PublishOutput output in ArrOutput)
			{
				// Read-only fields whose display flag is unchecked produce no row at all.
				if(output.IsReadOnly)
				{
					if(output.IsDispChecked)
					{
						addReadOnly(output.Type, output.Label, output.Id, output.IsvalChecked);
					}
				}
				else
				{
					addRow(output.Type, output.Label, output.Id, output.IsvalChecked, output.IsDispChecked);
				}
			}
			// The attachments row has a display checkbox with id 1000 and a gray image in place of
			// a validate checkbox.
			TableRow tr = new TableRow();
			tr.Cells.Add(addField("Attachments", System.String.Empty));
			tr.Cells.Add(addChkDisplay(1000, _attachemnts));

			TableCell tc = new TableCell();
			tc.HorizontalAlign = HorizontalAlign.Center;
			Image img = new Image();
			img.ImageUrl = ocr.ImagePath("icons/small/boxgray.png");
			img.ImageAlign = ImageAlign.Middle;
			img.Style.Add("margin-top", "3px");
			tc.Controls.Add(img);
			tr.Cells.Add(tc);
			tabPublish.Rows.Add(tr);
		}
		
		/// <summary>
		/// Appends the type in parentheses when one is given, as in "Title (String)"; the
		/// attachments row passes an empty type so only the label shows.
		/// </summary>
		protected TableCell addField(string label, string type)
		{
			TableCell tc = new TableCell();
			Label lb = new Label();
			if(type!=string.Empty)
				lb.Text = label + " ("+type+")";
			else
				lb.Text = label;
			tc.Controls.Add(lb);
			return tc;
		}
		
		protected TableCell addChkDisplay(int id, bool IsChecked)
		{
			TableCell tc = new TableCell();
			CheckBox cb = new CheckBox();
            cb.ID = DisplayCheckBoxNamePrefix + id.ToString();
			cb.Checked = IsChecked;
			cb.Enabled = _isEditable;
			
			tc.Controls.Add(cb);
			return tc;
		}

		/// <summary>
		/// Boolean fields get a gray image instead of a validate checkbox, so no CV_ control exists
		/// for them.
		/// </summary>
		protected TableCell addChkValidate(int id, bool IsChecked, string type)
		{
			TableCell tc = new TableCell();
			if(type == "Boolean")
			{
				Image img = new Image();
				img.ImageUrl = ocr.ImagePath("icons/small/boxgray.png");
				img.ImageAlign = ImageAlign.Middle;
				tc.Controls.Add(img);
			}
			else
			{
				CheckBox cb = new CheckBox();
				cb.ID = ValidateCheckBoxNamePrefix + id.ToString();
				cb.Checked = IsChecked;
				cb.Enabled = _isEditable;
				tc.Controls.Add(cb);
			}
			return tc;
		}

		protected void addRow(string type, string label,  int id, bool isValChecked, bool isDisChecked)
		{
			TableRow tr = new TableRow();
			tr.Cells.Add(addField(label, type));
			tr.Cells.Add(addChkDisplay(id, isDisChecked));
			tr.Cells.Add(addChkValidate(id, isValChecked, type));
			tabPublish.Rows.Add(tr);
		}

		protected void addReadOnly(string type, string label, int id, bool isValChecked)
		{
			TableRow tr = new TableRow();
			tr.Cells.Add(addField(label, type));
			// Display is always shown as checked, because LoadValues calls this only for read-only
			// fields whose display flag is set.
			tr.Cells.Add(AddReadOnlyCheckBox(DisplayCheckBoxNamePrefix + id.ToString(), true));
			tr.Cells.Add(AddReadOnlyCheckBox(ValidateCheckBoxNamePrefix + id.ToString(), isValChecked));
			tabPublish.Rows.Add(tr);
		}

        /// <summary>
        /// Shows a checked or unchecked gray image and adds a hidden input under the given ID
        /// holding "1" or "0", so the value sits under the same CD_ or CV_ ID an editable checkbox
        /// would use.
        /// </summary>
        protected TableCell AddReadOnlyCheckBox(string id, bool isChecked)
        {
            TableCell tc = new TableCell();

            tc.HorizontalAlign = HorizontalAlign.Center;

            Image img = new Image();

            img.ImageUrl = isChecked ? ocr.ImagePath("icons/small/boxgraycheck.png") : ocr.ImagePath("icons/small/boxgray.png");

            img.ImageAlign = ImageAlign.Middle;

            tc.Controls.Add(img);

            System.Web.UI.HtmlControls.HtmlInputHidden value = new System.Web.UI.HtmlControls.HtmlInputHidden();
            value.ID = id;
            value.Value = isChecked ? "1" : "0";

            tc.Controls.Add(value);

            return tc;
        }

        #region Web Form Designer generated code

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // The handlers wired by InitializeComponent must be attached before base.OnInit raises
            // Init.
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
        }

        #endregion
	}
}
