/*
 * Lets a user move items between two list boxes: an available box on the left and an allocated box
 * on the right. The host sets LeftList and RightList before PreRender. PreRender merges the two
 * lists, marks sticky items with a leading "*" and binds both boxes. During client transfers, the
 * Transferring handler brings along the values listed in a "Fixed:" item. The Transferred handler
 * can undo a move that empties the right box, and it puts sticky items back at the top of their
 * source. Only AllowTransfer is kept in ViewState; the other settings last for one request.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.Utils;
using LorriLia.Component.Web.UI;

namespace LorriLia.UserControl
{
    /// <summary>
    /// Summary description for List2List.
    /// </summary>
    public class List2List : System.Web.UI.UserControl
    {
        #region VARIABLES

        protected OCResources ocr;

        protected Notify notifyMsg;
        protected OCTextBox tbAvailableFilter;
        protected OcButton rbtnClear;
        protected LorriLia.Component.Web.UI.OCListBox oclbAvailable;
        protected LorriLia.Component.Web.UI.OCListBox oclbAllocated;

        // List that appears on the left.
        private ListItemCollection _leftList;

        // List that appears on the right.
        private ListItemCollection _rightList;

        // Error msg when atleast one item from right mustbe selected.
        public string ErrorAtLeastOne { get; set; }

        // Whether items may be transferred between the lists.
        public bool AllowTransfer
        {
            // Unset means true, so transfers are allowed until false is stored.
            get { return (this.ViewState["allowTransfer"] == null || (bool)this.ViewState["allowTransfer"]); }
            set { this.ViewState["allowTransfer"] = value; }
        }


        #endregion

        #region PROPERTIES

        /// <summary>
        /// Gets or sets the left list.
        /// </summary>
        /// <value>The left list.</value>
        public ListItemCollection LeftList
        {
            get { return _leftList; }
            set { _leftList = value; }
        }

        /// <summary>
        /// Gets or sets the right list.
        /// </summary>
        /// <value>The right list.</value>
        public ListItemCollection RightList
        {
            get { return _rightList; }
            set { _rightList = value; }
        }

        /// <summary>
        /// Gets or sets the left title.
        /// </summary>
        /// <value>The left title.</value>
        public string LeftTitle { get; set; }

        /// <summary>
        /// Gets or sets the right title.
        /// </summary>
        /// <value>The right title.</value>
        public string RightTitle { get; set; }


        /// <summary>
        /// When false, a move that would leave the right box empty is undone and ErrorAtLeastOne is
        /// shown.
        /// </summary>
        public bool RightArrayEmpty
        {
            get { return _rightArrayEmpty; }
            set { _rightArrayEmpty = value; }
        }

        /// <summary>
        /// Values in this list get a "*" prefix on the right and return to the top of the right box
        /// when moved out of it. StickLeftList does the same for the left box.
        /// </summary>
        public ListItemCollection StickRightList
        {
            get { return _stickRightList; }
            set { _stickRightList = value; }
        }

        public ListItemCollection StickLeftList
        {
            get { return _stickLeftList; }
            set { _stickLeftList = value; }
        }
        #endregion

        #region PRIVATE FIELDS
        private Boolean isButtonClicked = false;
        private bool _rightArrayEmpty = true;
        private ListItemCollection _stickRightList = null;
        private ListItemCollection _stickLeftList = null;
        #endregion
        #region EVENT_HANDLERS
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
        }
        protected void Page_PreRender(object sender, EventArgs e)
        {

            // Lists are merged and marked only when the host supplied both; otherwise the boxes
            // are bound to whatever the fields hold.
            if (_leftList != null && _rightList != null)
            {
                if (!isButtonClicked)
                {
                    PopulateLists(ref _leftList, ref _rightList);
                    isButtonClicked = false;
                }
                ListItemCollection newRightList = new ListItemCollection();
                foreach (ListItem li in _rightList)
                {

                    // Example: an item with Value "7" and Text "Sales" that is in StickRightList
                    // becomes "*Sales". An item with empty text is dropped unless it is sticky, in
                    // which case its text becomes just "*".
                    li.Text = (IsPresentInStickRightList(li) ? "*" : string.Empty) + li.Text;
                    if (li.Text != string.Empty) newRightList.Add(li);
                }
                _rightList = newRightList;

            ListItemCollection newLeftList = new ListItemCollection();
            foreach (ListItem li in _leftList)
            {
                    li.Text = (IsPresentInStickLeftList(li) ? "*" : string.Empty) + li.Text;
                    if (li.Text != string.Empty) newLeftList.Add(li);
            }
            _leftList = newLeftList;
            }
            // DataTextField and DataValueField name ListItem properties, so each ListItem becomes
            // a box item with the same text and value.
            oclbAvailable.DataSource = _leftList;
            oclbAvailable.DataTextField = "Text";
            oclbAvailable.DataValueField = "Value";
            oclbAvailable.DataBind();

            oclbAllocated.DataSource = _rightList;
            oclbAllocated.DataTextField = "Text";
            oclbAllocated.DataValueField = "Value";
            oclbAllocated.DataBind();

            oclbAvailable.AllowTransfer = AllowTransfer;
        }

        // This function removes the duplicates from left list and populate
        // values to items in right list.
        private void PopulateLists(ref ListItemCollection left, ref ListItemCollection right)
        {
            // Compares every left item with every right item by Value. Example: left {1:A, 2:B}
            // and right {2:""} give right {2:B} and left {1:A}. Right items with no match keep
            // their text. The caller's field is replaced through ref.
            ListItemCollection newLeft = new ListItemCollection();
            for (int l = 0; l < left.Count; l++)
            {
                bool present = true;
                for (int r = 0; r < right.Count; r++)
                {
                    if (left[l].Value == right[r].Value)
                    {
                        // The first matching right item takes the left text; the break leaves any
                        // later duplicate on the right unchanged.
                        right[r].Text = left[l].Text;

                        right[r].Value = left[l].Value;
                        present = false;
                        break;
                    }
                }
                // Populate the non existing items into the new left list.
                if (present)
                {
                    newLeft.Add(left[l]);
                }
            }
            left = newLeft;
        }
        private void Page_Load(object sender, EventArgs e)
        {
            // Notify shows itself only when its text is not empty, so this keeps the notice hidden
            // unless Transferred sets it later in the request.
            notifyMsg.Text = "";

            #region SET_DEFAULT_USER_TITLE

            Label lblAvailable = oclbAvailable.Header.FindControl("lblAvailable") as Label;
            Label lblAllocated = oclbAllocated.Header.FindControl("lblAllocated") as Label;

            if (lblAvailable != null)
            {
                lblAvailable.Text = LeftTitle;
                lblAllocated.Text = RightTitle;
            }

            #endregion

        }



        /// <summary>
        /// Returns the right box's items as they stand after client transfers, not the RightList
        /// field, which is not kept across postbacks.
        /// </summary>
        public RadListBoxItemCollection GetSelectedItems()
        {
            return oclbAllocated.Items;
        }

        #endregion
        #region transfer events

        protected void oclbAvailable_Transferring(object sender, RadListBoxTransferringEventArgs e)
        {
            notifyMsg.Visible = false;
            foreach (RadListBoxItem item in e.Items)
            {
                // Such a Value carries a comma-separated list after its first six characters, the
                // length of "Fixed:". Example: "Fixed:3,5" copies items 3 and 5 from the available
                // box to the allocated box. Values already allocated or not found in the available
                // box are skipped.
                if (item.Value.IndexOf("Fixed:") != -1)
                {
                    string[] values = item.Value.Substring(6).Split(',');
                    foreach (string value in values)
                    {
                        RadListBoxItem tempItem = oclbAvailable.FindItemByValue(value);
                        if (tempItem != null)
                            if (oclbAllocated.FindItemByValue(value) == null)
                                oclbAllocated.Items.Add(tempItem);
                    }
                }
            }
        }

        protected void oclbAvailable_Transferred(object sender, RadListBoxTransferredEventArgs e)
        {
            // If moving items out of the right box emptied it while RightArrayEmpty is false, the
            // items are added back and the error is shown. The return skips sticky handling.
            if (e.SourceListBox == oclbAllocated)
                if (!_rightArrayEmpty && oclbAllocated.Items.Count == 0)
                {
                    foreach (RadListBoxItem item in e.Items)
                    {
                        e.SourceListBox.Items.Add(item);
                    }
                    notifyMsg.Text = ErrorAtLeastOne;
                    notifyMsg.Visible = true;
                    return;
                }
            foreach (RadListBoxItem item in e.Items)
            {
                // && binds tighter than ||, so there are two cases: an item leaving the right box
                // that is in StickRightList, or one leaving the left box that is in StickLeftList.
                // Either is inserted at index 0 of its source box.
                if (e.SourceListBox == oclbAllocated && StickRightList != null && StickRightList.FindByValue(item.Value) != null ||
                    e.SourceListBox == oclbAvailable && StickLeftList != null && StickLeftList.FindByValue(item.Value) != null)
                    e.SourceListBox.Items.Insert(0, item);


            }
        }

        public void SortList(LorriLia.Component.Web.UI.OCListBox lb)
        {
            if (lb.Items.Count == 0)
                return;
            // Each item becomes "text~value" before the string sort, so items sort by text, then
            // by value. Example: Beta/2 and Alpha/9 become Alpha~9 and Beta~2. Text and value must
            // not contain '~'. Items are rebuilt from trimmed text and value only.
            System.Collections.Generic.List<string> itemList = new System.Collections.Generic.List<string>();
            for (int i = 0; i < lb.Items.Count; i++)
            {
                RadListBoxItem itm = lb.Items[i];
                itemList.Add(itm.Text.Trim() + "~" + itm.Value);
            }
            itemList.Sort();
            lb.Items.Clear();
            foreach (string itm in itemList)
            {
                lb.Items.Add(new RadListBoxItem(itm.Split('~')[0], itm.Split('~')[1]));
            }
        }

        /// <summary>
        /// Linear search by Value; a null sticky list means nothing is sticky.
        /// </summary>
        private bool IsPresentInStickRightList(ListItem li)
        {
            if (_stickRightList != null)
            {
                foreach (ListItem item in _stickRightList)
                {
                    if (li.Value == item.Value)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private bool IsPresentInStickLeftList(ListItem li)
        {
            if (_stickLeftList != null)
            {
                foreach (ListItem item in _stickLeftList)
                {
                    if (li.Value == item.Value)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// base.OnInit raises Init, so wiring first lets Page_Init run in this request.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += this.Page_Load;
            this.PreRender += this.Page_PreRender;
            this.Init += this.Page_Init;
            oclbAvailable.Transferring += this.oclbAvailable_Transferring;
            this.oclbAvailable.Transferred += new RadListBoxTransferredEventHandler(this.oclbAvailable_Transferred);
        }
        #endregion
    }
}
