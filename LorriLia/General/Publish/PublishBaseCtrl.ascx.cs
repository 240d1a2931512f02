/*
 * A user control that shows one table row per PublishOutput: a label with its type, a display
 * checkbox and a required checkbox. The owner fills PublishOutList after this control's Page_Init
 * has created it. Page_Load builds the rows on the first request, and LoadValues can be called
 * directly on a postback to rebuild them. Checkboxes get the IDs CD_<id> and CV_<id>. Read-only
 * fields use images plus hidden inputs under the same IDs, so the posted form carries the same key
 * names either way.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Component.Web.UI;
using LorriLia.Utils;
using LorriLia.UserControl;

namespace LorriLia.General.Publish
{
    public class PublishBaseCtrl : System.Web.UI.UserControl
    {
        protected System.Web.UI.WebControls.Localize loc2;
        #region Members

        const string DisplayCheckBoxNamePrefix = "CD_";
        const string ValidateCheckBoxNamePrefix = "CV_";

        public List<PublishOutput> PublishOutList;
        protected OCResources ocr;
        protected LorriLia.UserControl.ToolTip toolTipValidate;
        protected Table tabPublish;
        protected Localize loc1;
        protected Localize loc3;
        #endregion

        protected void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
            // Any list assigned before this runs is replaced with an empty one, so the owner must
            // fill it afterwards.
            PublishOutList = new List<PublishOutput>();
            SetToolTips();
        }

        private bool _dataLoaded = false;


        protected void Page_Load(object sender, System.EventArgs e)
        {
            // _dataLoaded stops the rows from being built twice when LoadValues has already run in
            // this request.
            if (!this.IsPostBack && PublishOutList.Count > 0 && !_dataLoaded)
            {
               LoadValues();
            }
        }


        void SetToolTips()
        {
            this.toolTipValidate.SetInformation("", @"  
                    <div style=""margin-bottom: 5px;"">
                      If required is selected, fields shouldn't be empty.
                </div>
                ");
        }

        public void LoadValues()
        {
            foreach (PublishOutput output in PublishOutList)
            {
                if (output.IsReadOnly)
                {
                    AddReadOnly(output.Type, output.Label, output.Id, output.IsvalChecked);
                }
                else
                {
                    AddRow(output.Type, output.Label, output.Id, output.IsvalChecked, output.IsDispChecked);
                }

            }
            
            // The flag is set only when there were rows to add; an empty list leaves it false.
            if (PublishOutList.Count > 0) _dataLoaded = true;
        }


        protected TableCell addField(int id, string label, string type)
        {
            TableCell cell = new TableCell();

            // field label
            HtmlGenericControl labelTag = new HtmlGenericControl("label");
            // For example, a label "Phone" with type "Text" shows as "Phone (Text)".
            labelTag.InnerHtml = label + " (" + type + ")";
            cell.Controls.Add(labelTag);

            return cell;
        }

        protected TableCell addChkDisplay(int id, bool IsChecked)
        {
            TableCell cell = new TableCell();

            // checkbox for display
            CheckBox chkDisp = new CheckBox();
            chkDisp.ID = DisplayCheckBoxNamePrefix + id.ToString();
            chkDisp.Checked = IsChecked;
            cell.Controls.Add(chkDisp);

            return cell;
        }

        protected TableCell addChkValidate(int id, bool IsChecked, string type)
        {
            TableCell cell = new TableCell();

            // boolean is very simple not mandatory
            if (type == "Boolean")
            {
                Image img = new Image();
                img.ImageUrl = ocr.ImagePath("icons/small/boxgray.png");
                img.Attributes.Add("style", "padding-left:2px;");
                img.ImageAlign = ImageAlign.Middle;
                cell.Controls.Add(img);
                return cell;
            }


            // checkbox for validate
            CheckBox chkVal = new CheckBox();
            chkVal.ID = ValidateCheckBoxNamePrefix + id.ToString();
            chkVal.Checked = IsChecked;
            cell.Controls.Add(chkVal);

            return cell;
        }

        protected void AddRow(string type, string label, int id, bool isValChecked, bool isDisChecked)
        {
            TableRow row = new TableRow();
            row.Cells.Add(addField(id, label, type));
            row.Cells.Add(addChkDisplay(id, isDisChecked));
            row.Cells.Add(addChkValidate(id, isValChecked, type));
            tabPublish.Rows.Add(row);
        }

        protected void AddReadOnly(string type, string label, int id, bool isValChecked)
        {
            TableRow row = new TableRow();
            row.Cells.Add(addField(id, label, type));
            // there is no display for readonly
            row.Cells.Add(AddReadOnlyCheckBox(DisplayCheckBoxNamePrefix + id.ToString(), true));
            row.Cells.Add(AddReadOnlyCheckBox(ValidateCheckBoxNamePrefix + id.ToString(), isValChecked));
            tabPublish.Rows.Add(row);
        }

        /// <summary>
        /// The image shows the state. The hidden input posts "1" or "0" under the ID a checkbox
        /// would have, so PublishCtrl reads both kinds of row the same way.
        /// </summary>
        protected TableCell AddReadOnlyCheckBox(string id, bool isChecked)
        {
            TableCell cell = new TableCell();
            // field icon
            Image img = new Image();
            img.ImageUrl = isChecked ? ocr.ImagePath("icons/small/boxgraycheck.png") : ocr.ImagePath("icons/small/boxgray.png");
            img.Attributes.Add("style", "padding-left:2px;");
            img.ImageAlign = ImageAlign.Middle;
            cell.Controls.Add(img);

            // hidden value for post back
            HtmlInputHidden chkDisp = new HtmlInputHidden();
            chkDisp.ID = id;
            chkDisp.Value = isChecked ? "1" : "0";
            cell.Controls.Add(chkDisp);

            return cell;
        }

        #region Web Form Designer generated code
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

    /// <summary>
    /// An immutable row description set by the six-argument constructor. The parameterless
    /// constructor leaves null strings, a zero id and false flags.
    /// </summary>
    public class PublishOutput
    {
        private string _type;
        private string _label;
        private int _id;
        private bool _isValChecked;
        private bool _isDispChecked;
        private bool _isReadOnly;
        
        
        public PublishOutput() { }
        
        public PublishOutput(string type, string label, int id, bool isValChecked, bool isDispChecked, bool isReadOnly)
        {
            _type = type;
            _label = label;
            _id = id;
            _isValChecked = isValChecked;
            _isDispChecked = isDispChecked;
            _isReadOnly = isReadOnly;
        }
        
        public string Type
        {
            get { return _type; }
        }

        public string Label
        {
            get { return _label; }
        }

        public int Id
        {
            get { return _id; }
        }

        public bool IsvalChecked
        {
            get { return _isValChecked; }
        }

        public bool IsDispChecked
        {
            get { return _isDispChecked; }
        }

        public bool IsReadOnly
        {
            get { return _isReadOnly; }
        }
    }
}
