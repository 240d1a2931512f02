/*
 * Builds the poll section's button bar and lets the poll pages drive it by button number: 1 lists
 * polls, 2 creates one, 3 lists archived polls. The buttons are added during Init, so they exist
 * before Load. Load then hides or shows button 2 depending on whether the session may create
 * polls. Pages call Select, Show, Hide and GetMenuItem with the same numbers.
 */
namespace LorriLia.OfficePortal.Poll
{
    using LorriLia.BusinessLayer.Framework;
    using LorriLia.Utils;
    using System;
    using System.Data;
    using System.Web.UI;

    public class Menus : UserControl
    {
        protected LorriLia.UserControl.Framework.Buttonbar buttonBar;

        protected LorriLia.Utils.OCResources ocr;

        private void Page_Init(object sender, EventArgs e)
        {
            this.ocr = new LorriLia.Utils.OCResources();

            this.buttonBar.ApplicationName = this.ocr["Poll"];
            this.buttonBar.AddFontButton(1, this.ocr["List"], "icon-oc-list buttonBarIcon", this.ocr.AppPath("officeportal/poll/polllist.aspx"));
            this.buttonBar.AddFontButton(2, this.ocr["New"], "icon-oc-add buttonBarIcon", this.ocr.AppPath("officeportal/poll/newPoll.aspx"));
            this.buttonBar.AddFontButton(3, this.ocr["Archived"], "icon-oc-list-2 buttonBarIcon", this.ocr.AppPath("officeportal/poll/pollarchivelist.aspx"));
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // This runs on every request, postbacks included, so the New button's visibility
            // always follows the current permission.
            if(!SessionSettings.IsAllowed(AccessFunction.Poll_Create))
            {
                this.buttonBar.Hide(2);
            }
            else
            {
                this.buttonBar.Show(2);
            }
        }

        public ButtonbarItem GetMenuItem(int item)
        {
            return buttonBar.GetMenuItem(item);
        }
        
        public void Hide(int item)
        {
            this.buttonBar.Hide(item);
        }

        public void Show(int item)
        {
            // Show(2) does nothing for users without poll creation rights, so a page cannot reveal
            // the New button that Page_Load hid.
            if(!SessionSettings.IsAllowed(AccessFunction.Poll_Create) && item == 2)
            {
            }
            else
                this.buttonBar.Show(item);
        }

        public void Select(int item)
        {
            this.buttonBar.Select(item);
        }

        protected override void OnInit(EventArgs e)
        {
            // Handlers are attached before base.OnInit raises Init; otherwise Page_Init would not
            // run for this request.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(this.Page_Init);
            this.Load += new EventHandler(this.Page_Load);
        }
    }
}
