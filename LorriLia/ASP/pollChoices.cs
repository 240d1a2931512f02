namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    /// <summary>
    /// The compiled form of ~/OfficePortal/Poll/pollChoices.ascx (class name pollChoices): the twenty
    /// choice boxes txtPollChoice1..20 that Pollchoices.getValue reads, the first one required.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class pollChoices : LorriLia.OfficePortal.Poll.Pollchoices {

        public pollChoices() {
            this.AppRelativeVirtualPath = "~/OfficePortal/Poll/pollChoices.ascx";
        }

        protected System.Web.Profile.DefaultProfile Profile {
            get { return ((System.Web.Profile.DefaultProfile)(this.Context.Profile)); }
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        protected global::ASP.global_asax ApplicationInstance {
            get { return ((global::ASP.global_asax)(this.Context.ApplicationInstance)); }
        }

        private void __BuildControlTree(pollChoices @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            HtmlInputText[] @__boxes = {
                this.txtPollChoice1 = new HtmlInputText(),
                this.txtPollChoice2 = new HtmlInputText(),
                this.txtPollChoice3 = new HtmlInputText(),
                this.txtPollChoice4 = new HtmlInputText(),
                this.txtPollChoice5 = new HtmlInputText(),
                this.txtPollChoice6 = new HtmlInputText(),
                this.txtPollChoice7 = new HtmlInputText(),
                this.txtPollChoice8 = new HtmlInputText(),
                this.txtPollChoice9 = new HtmlInputText(),
                this.txtPollChoice10 = new HtmlInputText(),
                this.txtPollChoice11 = new HtmlInputText(),
                this.txtPollChoice12 = new HtmlInputText(),
                this.txtPollChoice13 = new HtmlInputText(),
                this.txtPollChoice14 = new HtmlInputText(),
                this.txtPollChoice15 = new HtmlInputText(),
                this.txtPollChoice16 = new HtmlInputText(),
                this.txtPollChoice17 = new HtmlInputText(),
                this.txtPollChoice18 = new HtmlInputText(),
                this.txtPollChoice19 = new HtmlInputText(),
                this.txtPollChoice20 = new HtmlInputText() };
            for (int i = 0; i < @__boxes.Length; i++) {
                @__boxes[i].ID = "txtPollChoice" + (i + 1);
                @__boxes[i].MaxLength = 200;
                @__boxes[i].Attributes["class"] = "ocTextbox";
                @__parser.AddParsedSubObject(new LiteralControl("<div class=\"pollChoice\">" + (i + 1) + ". "));
                @__parser.AddParsedSubObject(@__boxes[i]);
                if (i == 0) {
                    RequiredFieldValidator @__val = new RequiredFieldValidator();
                    this.valTxtPollChoiceReq = @__val;
                    @__val.ID = "valTxtPollChoiceReq";
                    @__val.ControlToValidate = "txtPollChoice1";
                    @__val.Display = ValidatorDisplay.Dynamic;
                    @__parser.AddParsedSubObject(@__val);
                }
                @__parser.AddParsedSubObject(new LiteralControl("</div>\r\n"));
            }
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
