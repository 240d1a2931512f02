/*
 * Two Telerik list boxes let the user move items from an available list to a displayed list. On
 * the first request the left and right collections are bound, and mandatory items in the
 * destination get a '* ' prefix and gray text. The Transferring handler refuses to move a
 * mandatory item back and keeps the items with values '12' and '13', which the code names rating
 * and rating count, together. Callers read the result through GetSelectedItems. LeftList,
 * RightList and MandatoryList must be set before Page_Load on the first request.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;
using System.Drawing;
using LorriLia.Utils;

namespace LorriLia.UserControl
{
    public class list2listDisplayUpDown : System.Web.UI.UserControl
    {
        #region Fields

        private ListItemCollection _leftList;
        private ListItemCollection _rightList;
        /// <summary>
        /// Destination items whose Value matches an item here are marked mandatory and cannot be
        /// moved out; matching is by Value only.
        /// </summary>
        private ListItemCollection _MandatoryList;

        protected Notify notifyMsg;
        protected Utils.OCResources ocr;
        protected HtmlTable tblTop;
        protected RadListBox RadListBoxSource;
        protected RadListBox RadListBoxDestination;

        #endregion Fields

        public string LeftTitle { get; set; }

        public string RightTitle { get; set; }

        #region Properties
        public ListItemCollection LeftList
        {
            get { return _leftList; }
            set { _leftList = value; }
        }

        public ListItemCollection RightList
        {
            get { return _rightList; }
            set { _rightList = value; }
        }

        public ListItemCollection MandatoryList
        {
            get { return _MandatoryList; }
            set { _MandatoryList = value; }
        }
        #endregion Properties

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();

        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // The title labels live in the list boxes' header templates. Titles are reapplied on
            // every request, and the right label is set only when the left one is found.
            Label leftTitleLabel = (Label)RadListBoxSource.Header.FindControl("lblAvailable");
            Label rightTitleLabel = (Label)RadListBoxDestination.Header.FindControl("lblAllocated");
            if (leftTitleLabel != null)
            {
                leftTitleLabel.Text = LeftTitle;
                rightTitleLabel.Text = RightTitle;
            }
            if (!this.Page.IsPostBack)
            {
                RadListBoxSource.DataSource = _leftList;

                RadListBoxSource.DataTextField = "Text";
                RadListBoxSource.DataValueField = "Value";
                RadListBoxSource.DataBind();


                RadListBoxDestination.DataSource = _rightList;
                RadListBoxDestination.DataTextField = "Text";
                RadListBoxDestination.DataValueField = "Value";
                RadListBoxDestination.DataBind();
                // Must follow the destination bind, because it walks the items that bind created.
                AddMandatoryToDestinationListBox();

            }
        }

        /// <summary>
        /// Returns the destination box's items, which are the user's current selection in displayed
        /// order.
        /// </summary>
        public RadListBoxItemCollection GetSelectedItems()
        {
            return RadListBoxDestination.Items;
        }

        protected void RadListBoxSource_Transferring(object sender, Telerik.Web.UI.RadListBoxTransferringEventArgs e)
        {
            try
            {
                // Moving out of the destination: each moved item is checked against every
                // mandatory item, and any match cancels the whole transfer and shows the notice.
                if (e.SourceListBox == RadListBoxDestination)
                {
                    foreach (RadListBoxItem rb in e.Items)
                    {
                        foreach (ListItem li in _MandatoryList)
                        {
                            if (rb.Value == li.Value)
                            {
                                e.Cancel = true;
                                this.notifyMsg.Text = ocr["Mandatory fields cannot be moved from Displayed entities"];
                                this.notifyMsg.IsError = true;
                                this.notifyMsg.Visible = true;
                            }
                        }
                    }
                }
                else
                {
                    var sourceRatingIndex = e.SourceListBox.FindItemIndexByValue("12");
                    var destinationRatingIndex = e.DestinationListBox.FindItemIndexByValue("12");
                    var sourceRatingCountIndex = e.SourceListBox.FindItemIndexByValue("13");
                    var destinationRatingCountIndex = e.DestinationListBox.FindItemIndexByValue("13");
                    RadListBoxItem ratingItem = new RadListBoxItem();
                    RadListBoxItem rattingCountItem = new RadListBoxItem();
                    // When neither box holds '12' or '13', the handler returns and the transfer
                    // goes ahead untouched.
                    if (destinationRatingIndex == Constants.NotAvailable && destinationRatingCountIndex == Constants.NotAvailable && sourceRatingIndex == Constants.NotAvailable && sourceRatingCountIndex == Constants.NotAvailable) return;
                    // Both '12' and '13' are already in the destination: each moved item is
                    // inserted at the smaller of their two indices, ahead of the pair. Those
                    // indices are read once before the loop and are not updated after each insert.
                    if (destinationRatingIndex != Constants.NotAvailable && destinationRatingCountIndex != Constants.NotAvailable)
                    {
                        foreach (RadListBoxItem rb in e.Items)
                        {
                            // In a multi-item move the '12' item is held back and skipped, while
                            // the '13' item is remembered and still inserted in this pass.
                            if (e.Items.Count > 1)
                            {
                                if (rb.Value == "12")
                                {
                                    ratingItem = rb;
                                    continue;
                                }

                                if (rb.Value == "13")
                                {
                                    rattingCountItem = rb;
                                }
                            }
                            if (destinationRatingIndex != Constants.NotAvailable && destinationRatingCountIndex != Constants.NotAvailable)
                            {
                                if (destinationRatingIndex < destinationRatingCountIndex)
                                    e.DestinationListBox.Items.Insert(destinationRatingIndex, rb);
                                else if (destinationRatingIndex > destinationRatingCountIndex)
                                    e.DestinationListBox.Items.Insert(destinationRatingCountIndex, rb);
                            }
                            else if (!(destinationRatingIndex == Constants.NotAvailable))
                                e.DestinationListBox.Items.Insert(destinationRatingIndex, rb);
                            else
                                e.DestinationListBox.Items.Insert(destinationRatingCountIndex, rb);
                        }
                        // A held-back '12' item is then placed at the rating index when 12 sits
                        // after 13; otherwise a remembered '13' item goes to the count index when
                        // 12 sits before 13.
                        if (ratingItem.Value != "" && destinationRatingIndex > destinationRatingCountIndex)
                        {
                            e.DestinationListBox.Items.Insert(destinationRatingIndex, ratingItem);
                        }
                        else if (rattingCountItem.Value != "" && destinationRatingIndex < destinationRatingCountIndex)
                        {
                            e.DestinationListBox.Items.Insert(destinationRatingCountIndex, rattingCountItem);
                        }
                    }
                    // Both '12' and '13' are in the source: the default move is cancelled and
                    // items are added by hand. Items with an empty Value are dropped, and the
                    // others are appended in order, then '12', then '13', so the pair ends the
                    // list; moving A, '13' and '12' appends A, '12', '13'.
                    if (sourceRatingIndex != Constants.NotAvailable && sourceRatingCountIndex != Constants.NotAvailable)
                    {
                        e.Cancel = true;
                        foreach (RadListBoxItem rb in e.Items)
                        {
                            if (rb.Value == "12")
                            {
                                ratingItem = rb;
                            }
                            else if (rb.Value == "13")
                            {
                                rattingCountItem = rb;
                            }
                            else if (rb.Value != string.Empty)
                            {
                                e.DestinationListBox.Items.Add(rb);
                            }
                        }
                        // ratingItem is still the blank item created above unless an item with
                        // value '12' was found, and these checks keep that blank item out.
                        if (ratingItem.Value != null)
                        {
                            if (ratingItem.Value != string.Empty)
                            {
                                e.DestinationListBox.Items.Add(ratingItem);
                            }
                        }
                        if (rattingCountItem.Value != null)
                        {
                            if (rattingCountItem.Value != string.Empty)
                            {
                                e.DestinationListBox.Items.Add(rattingCountItem);
                            }                           
                        }
                    }
                }            
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Marks every destination item whose Value appears in MandatoryList; every pair is
        /// compared, so a value listed twice gets the prefix twice.
        /// </summary>
        protected void AddMandatoryToDestinationListBox()
        {
            foreach (RadListBoxItem rb in RadListBoxDestination.Items)
            {
                foreach (ListItem li in _MandatoryList)
                {
                    if (rb.Value == li.Value)
                    {
                        rb.Text = "* " + rb.Text;
                        rb.ForeColor = System.Drawing.Color.Gray;
                    }
                }
            }
        }

        /// <summary>
        /// After a move, calls DataBind on every item now in the destination box.
        /// </summary>
        protected void RadListBoxSource_Transferred(object sender, RadListBoxTransferredEventArgs e)
        {
            foreach (RadListBoxItem rb in e.DestinationListBox.Items)
            {
                rb.DataBind();
            }
        }


        #region Web Form Designer generated code
        /// <summary>
        /// Handlers, including the two transfer events, are attached before base.OnInit raises
        /// Init, so Page_Init runs in that phase.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.RadListBoxSource.Transferring += new RadListBoxTransferringEventHandler(this.RadListBoxSource_Transferring);
            this.RadListBoxSource.Transferred += new RadListBoxTransferredEventHandler(this.RadListBoxSource_Transferred);
        }
        #endregion
    }
}
