/*
 * Wraps a Telerik RadSearchBox used to search meta entities. LoadSearchContext fills the context
 * dropdown with notebooks for Notes, or with filterable attributes for other entities.
 * SelectedSearchId and SearchString read and write the chosen context and the search text, and the
 * search and button events set IsSearchClicked so the host can tell that a search was asked for
 * during the postback. PreRender swaps the images on the box's two buttons for SVG icons of the
 * session skin, and LoadSearchContext has to run before SelectedSearchId is set, because the
 * setter only walks items already bound.
 */
using System;
using System.Web.UI;
using System.Data;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.OfficePortal;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.UserControl;
using LorriLia.Utils;
using Telerik.Web.UI;

namespace LorriLia.General.Metabase
{
    public partial class MetaSearch : System.Web.UI.UserControl
    {
        protected RadSearchBox RadSearchBox1;
        /// <summary>
        /// Starts false on each request and is set only by the search and button handlers.
        /// </summary>
        public bool IsSearchClicked = false;
        protected void MetaSearch_Init(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The icon path depends on the session skin; RadSearchBox1_PreRender applies it to the
        /// search button.
        /// </summary>
        private string GetSearchUrl()
        {
            return OCImage.SvgPath(SessionSettings.Skin, "oc-search-1.svg");
        }

        private string GetCancelUrl()
        {
            string imagePath = OCImage.SvgPath(SessionSettings.Skin, "oc-cancel.svg");
            return imagePath;
        }

        public void Focus()
        {
            RadSearchBox1.Focus();
        }

        public void LoadSearchContext(MetaConstants.MetaEntity metaEntity, int externalId)
        {
            DataView dataViewAttributes;
            if (metaEntity == MetaConstants.MetaEntity.Notes)
            {
                NotesDB notesDB = new NotesDB();
                // The group's notebooks, with an "All" row keyed -1 put first; AcceptChanges marks
                // the inserted row as unchanged.
                DataTable dataTableNoteBooks = notesDB.GetNoteBooks(SessionSettings.GroupId, -1, false).Tables[0];
                DataRow row = dataTableNoteBooks.NewRow();
                row["notebookId"] = -1;
                row["noteBookName"] = "All";
                dataTableNoteBooks.Rows.InsertAt(row, 0);
                dataTableNoteBooks.AcceptChanges();
                dataViewAttributes = dataTableNoteBooks.DefaultView;
            }
            else
            {
                // For other entities the attributes come from MetaFilterDB, and a dashed separator
                // keyed "-4" is inserted as the third row.
                DataTable dataTableAttributes = new MetaFilterDB().GetAttributesForDropDown(metaEntity, externalId,
                    false, true, true);
                var row = dataTableAttributes.NewRow();
                row ["id"] = "-4";
                row ["name"] = "------------------";
                dataTableAttributes.Rows.InsertAt(row, 2);
                dataViewAttributes = dataTableAttributes.DefaultView;
            }

            RadSearchBox1.SearchContext.DataSource = dataViewAttributes;
            // The column names depend on the source: noteBookName and noteBookId for Notes, name
            // and id otherwise.
            RadSearchBox1.SearchContext.DataTextField = metaEntity == MetaConstants.MetaEntity.Notes ? "noteBookName" : "name";
            RadSearchBox1.SearchContext.DataKeyField = metaEntity == MetaConstants.MetaEntity.Notes ? "noteBookId" : "id";
            RadSearchBox1.SearchContext.DataBind();

            // The separator is disabled after binding, so it is shown but cannot be picked.
            foreach (SearchContextItem item in RadSearchBox1.SearchContext.Items)
            {
                if (item.Key == "-4")
                {
                    item.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Returns "0" when nothing is selected. The setter selects every item whose key equals the
        /// value, and an unknown key changes nothing.
        /// </summary>
        public string SelectedSearchId
        {
            get
            {
                return RadSearchBox1.SearchContext.SelectedItem == null ? "0" : RadSearchBox1.SearchContext.SelectedItem.Key;
            }
            set
            {
                foreach (SearchContextItem item in RadSearchBox1.SearchContext.Items)
                {
                    if (value == item.Key)
                    {
                        item.Selected = true;
                    }
                }
            }
        }

        public string SearchString
        {
            get
            {
                return RadSearchBox1.Text;
            }
            set
            {
                RadSearchBox1.Text = value;
            }
        }

        /// <summary>
        /// Any button sets the flag, and ClearSearch also empties the text, so the host then sees
        /// an empty SearchString.
        /// </summary>
        protected void RadSearchBox1_ButtonCommand(object sender, SearchBoxButtonEventArgs e)
        {
            this.IsSearchClicked = true;
            if (e.CommandName == "ClearSearch")
                this.SearchString = string.Empty;
        }

        protected void RadSearchBox1_Search(object sender, SearchBoxEventArgs e)
        {
            this.IsSearchClicked = true;
        }

        /// <summary>
        /// Expects at least two buttons on the box, with index 0 as search and index 1 as cancel.
        /// </summary>
        private void RadSearchBox1_PreRender(object sender, EventArgs e)
        {
            SearchBoxButton searchButton = RadSearchBox1.Buttons[0];
            searchButton.ImageUrl = this.GetSearchUrl();
            SearchBoxButton cancelButton = RadSearchBox1.Buttons[1];
            cancelButton.ImageUrl = this.GetCancelUrl();
        }

        /// <summary>
        /// Handlers are attached before base.OnInit raises Init, so MetaSearch_Init receives that
        /// event.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(MetaSearch_Init);
            RadSearchBox1.Search += new SearchBoxEventHandler(RadSearchBox1_Search);
            RadSearchBox1.ButtonCommand += new SearchBoxButtonEventHandler(RadSearchBox1_ButtonCommand);
            RadSearchBox1.PreRender += new EventHandler(RadSearchBox1_PreRender);
        }
    }
}
