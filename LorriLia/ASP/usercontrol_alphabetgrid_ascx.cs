namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;

    /// <remarks>The compiled markup of /UserControl/AlphabetGrid.ascx: the two "ALL" links around a
    /// repeater of letter links (AlphabetListItem: Alphabet, IsPresent).</remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class usercontrol_alphabetgrid_ascx : LorriLia.UserControl.AlphabetGrid {

        public usercontrol_alphabetgrid_ascx() {
            this.AppRelativeVirtualPath = "~/UserControl/AlphabetGrid.ascx";
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        private void __BuildControl__control1(Control __ctrl) {
            var hyp = new HyperLink();
            hyp.DataBinding += (s, e) => {
                object i = ((RepeaterItem)hyp.NamingContainer).DataItem;
                object letter = DataBinder.Eval(i, "Alphabet"), present = DataBinder.Eval(i, "IsPresent");
                hyp.Text = this.getAlphabet(letter, present);
                hyp.NavigateUrl = this.getAlphabetUrl(letter, present);
                hyp.Enabled = this.isEnabled(letter, present);
                hyp.CssClass = this.GetCssClass(present);
            };
            __ctrl.Controls.Add(new LiteralControl(" "));
            __ctrl.Controls.Add(hyp);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            IParserAccessor p = this;
            this.hypAllLeft = new HyperLink() { ID = "hypAllLeft" };
            p.AddParsedSubObject(this.hypAllLeft);
            this.alphabetGrid = new Repeater() { ID = "alphabetGrid", ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control1)) };
            p.AddParsedSubObject(this.alphabetGrid);
            p.AddParsedSubObject(new LiteralControl(" "));
            this.hypAllRight = new HyperLink() { ID = "hypAllRight" };
            p.AddParsedSubObject(this.hypAllRight);
        }
    }
}
