/*
 * Builds the server control tree for the call log list page: a head with a title, and a body
 * holding a form with a script manager, a script block, a menu control, a header bar with a button
 * control, a filterable grid of call records and a hidden not-found control. FrameworkInitialize
 * starts the work, and __BuildControlTree adds the head and the body. Each __BuildControl method
 * creates one control, sets its properties and returns it, and its parent adds it through
 * IParserAccessor.AddParsedSubObject, so the order of those calls is the render order. Grid cells
 * come from template builders that run once per row, and the DataBinding handlers they attach fill
 * in text and links from that row's fields. Several builders also store their control in a page
 * field such as head, grdCallList or notFound, so page code works on the instance that is
 * rendered.
 */
namespace ASP
{
    public partial class desktop_call_calllist_aspx
    {

        /// <summary>
        /// Creates an empty title element; __BuildControlhead adds it as the head's only child.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2()
        {

            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;

            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();


            return @__ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControlhead()
        {

            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;

            // The argument is the tag name the element renders with.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");


            // Stores the control in the page's head field, so page code reaches the same instance
            // that is rendered.
            this.head = @__ctrl;
            @__ctrl.ID = "head";


            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control2();

            // Children go in through IParserAccessor, the same path used for content parsed from
            // markup, so they render in the order they are added.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(__ctrl1);


            return @__ctrl;
        }

        private global::LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1()
        {

            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;

            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();


            // Kept in the ScriptManager1 field so page code can reach it.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";


            return @__ctrl;
        }

        private global::LorriLia.Component.Web.UI.OCScriptBlock __BuildControl__control3()
        {

            global::LorriLia.Component.Web.UI.OCScriptBlock @__ctrl;

            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptBlock();


            // This block has no child controls; at render time __Render__control3 writes its
            // markup directly to the output.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control3));


            return @__ctrl;
        }

        private void __Render__control3(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer)
        {
            // The external StickyBar script tag is written before the inline script, because a
            // non-async external script loads before the inline code that follows it runs, and
            // that inline code calls new StickyBar.
            __w.Write("\r" +
"\n            <script\r" +
"\n                type=\"text/javascript\"\r" +
"\n                src=\'");
            // The URL is built at render time from TimeProtectedUrl with the current Page, so it
            // is computed on each request.
            __w.Write(LorriLia.Utils.OCHtmlControls.TimeProtectedUrl(this.Page, "~/Javascript/Compiled/StickyBar.js"));
            __w.Write("\'></script>\r" +
"\n            <script type=\"text/javascript\">\r" +
"\n                $ = $telerik.$;\r" +
"\n                var stickyBar = new StickyBar(window);\r" +
"\n            </script>\r" +
"\n        ");

        }

        private desktop_call_menus_ascx __BuildControlmenuup()
        {

            desktop_call_menus_ascx @__ctrl;

            @__ctrl = new desktop_call_menus_ascx();


            this.menuup = @__ctrl;
            // InitializeAsUserControl attaches the user control to this page and lets it build its
            // own control tree before the ID is set and before the form adds it.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";


            return @__ctrl;
        }

        private general_newimportbutton_ascx __BuildControlbtnList()
        {

            general_newimportbutton_ascx @__ctrl;

            @__ctrl = new general_newimportbutton_ascx();


            this.btnList = @__ctrl;
            // Same setup as the menu control: the control is attached to the page first, then
            // given its ID and stored in btnList.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "btnList";


            return @__ctrl;
        }

        /// <summary>
        /// Applied to the grid's GroupingSettings; in RadGrid this flag also makes the Contains and
        /// EqualTo filters below ignore letter case.
        /// </summary>
        private void __BuildControl__control4(global::Telerik.Web.UI.GridGroupingSettings __ctrl)
        {

            __ctrl.CaseSensitive = false;

        }

        /// <summary>
        /// Builds the link for a Subject cell. A new one is made for each row, because the template
        /// builder calls __BuildControl__control8 once per grid item.
        /// </summary>
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control9()
        {

            global::System.Web.UI.WebControls.HyperLink @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();


            @__ctrl.TemplateControl = this;

            // ApplyStyleSheetSkin applies any style sheet theme skin first, so the properties set
            // after it take precedence over the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "hypEditCall";

            // The text and URL stay empty until the row data-binds and this handler runs.
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control9);


            return @__ctrl;
        }

        /// <summary>
        /// Runs as each grid row binds. The link target is GetEditLink applied to the row's
        /// CallLogId, and the text is the row's Subject, HTML-encoded so markup in a subject shows
        /// as plain text. A null or DBNull subject becomes an empty string through
        /// Convert.ToString.
        /// </summary>
        public void __DataBinding__control9(object sender, global::System.EventArgs e)
        {
            global::System.Web.UI.WebControls.HyperLink @__ctrl = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            // The cast requires the link to sit inside a Telerik GridItem; placed anywhere else,
            // it throws InvalidCastException.
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.NavigateUrl = System.Convert.ToString(
                                                     GetEditLink(Eval("CallLogId")), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(
                          Eval("Subject"), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Template body for the Subject cell: a whitespace literal, the link, and another
        /// whitespace literal, matching the markup's layout. __ctrl is the cell being filled for
        /// one grid item.
        /// </summary>
        private void __BuildControl__control8(System.Web.UI.Control __ctrl)
        {

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));


            global::System.Web.UI.WebControls.HyperLink __ctrl1 = this.__BuildControl__control9();

            @__parser.AddParsedSubObject(__ctrl1);


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));

        }

        /// <summary>
        /// Defines the Subject column. Cells come from the template above, and the filter text box
        /// applies its value by postback once the entry is committed, keeping rows whose Subject
        /// contains that text. The filter icon is hidden, so Contains is the only function offered.
        /// </summary>
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control7()
        {

            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;

            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();


            // The builder lets the grid create fresh cell content for every row. The null second
            // argument means no values are extracted back from the template for two-way binding.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control8), null);


            @__ctrl.HeaderText = "Subject";


            @__ctrl.FilterControlWidth = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            // Filtering and sorting work on DataField, while the template reads its values through
            // Eval. UniqueName is the key that code and script use to look the column up.
            @__ctrl.DataField = "Subject";
            @__ctrl.UniqueName = "Subject";
            @__ctrl.AllowFiltering = true;
            @__ctrl.AutoPostBackOnFilter = true;
            @__ctrl.CurrentFilterFunction = global::Telerik.Web.UI.GridKnownFunction.Contains;
            @__ctrl.ShowFilterIcon = false;


            return @__ctrl;
        }

        /// <summary>
        /// Same setup as the Subject link, but with its own ID, and its handler shows the phone
        /// number.
        /// </summary>
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control12()
        {

            global::System.Web.UI.WebControls.HyperLink @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();


            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "hypEditCall1";

            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control12);


            return @__ctrl;
        }

        /// <summary>
        /// Both this link and the Subject link go to GetEditLink for the same CallLogId; only the
        /// visible text differs, here the row's PhoneNumber, HTML-encoded.
        /// </summary>
        public void __DataBinding__control12(object sender, global::System.EventArgs e)
        {
            global::System.Web.UI.WebControls.HyperLink @__ctrl = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.NavigateUrl = System.Convert.ToString(
                                                     GetEditLink(Eval("CallLogId")), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(
                          Eval("PhoneNumber"), System.Globalization.CultureInfo.CurrentCulture));
        }

        private void __BuildControl__control11(System.Web.UI.Control __ctrl)
        {

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));


            global::System.Web.UI.WebControls.HyperLink __ctrl1 = this.__BuildControl__control12();

            @__parser.AddParsedSubObject(__ctrl1);


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));

        }

        /// <summary>
        /// Phone column, using the same Contains filter behaviour as the Subject column, with
        /// phoneNumber as its DataField and UniqueName.
        /// </summary>
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control10()
        {

            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;

            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();


            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control11), null);


            @__ctrl.HeaderText = "Phone";


            @__ctrl.FilterControlWidth = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataField = "phoneNumber";
            @__ctrl.UniqueName = "phoneNumber";
            @__ctrl.AllowFiltering = true;
            @__ctrl.AutoPostBackOnFilter = true;
            @__ctrl.CurrentFilterFunction = global::Telerik.Web.UI.GridKnownFunction.Contains;
            @__ctrl.ShowFilterIcon = false;


            return @__ctrl;
        }

        /// <summary>
        /// Builds the label for a Status cell; the row's status name fills it when the row binds.
        /// </summary>
        private global::System.Web.UI.WebControls.Label __BuildControl__control15()
        {

            global::System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();


            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "lblStatus";

            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control15);


            return @__ctrl;
        }

        /// <summary>
        /// Sets the label to the row's statusName, HTML-encoded; a null value shows as empty text.
        /// </summary>
        public void __DataBinding__control15(object sender, global::System.EventArgs e)
        {
            global::System.Web.UI.WebControls.Label @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(
                               Eval("statusName"), System.Globalization.CultureInfo.CurrentCulture));
        }

        private void __BuildControl__control14(System.Web.UI.Control __ctrl)
        {

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));


            global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control15();

            @__parser.AddParsedSubObject(__ctrl1);


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));

        }

        /// <summary>
        /// The single static entry in the status list. Its Value string is what StatusIndexChanged
        /// sends as the filter value if a user picks this entry.
        /// </summary>
        private global::Telerik.Web.UI.RadComboBoxItem __BuildControl__control19()
        {

            global::Telerik.Web.UI.RadComboBoxItem @__ctrl;

            @__ctrl = new global::Telerik.Web.UI.RadComboBoxItem();


            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.Text = "---Select---";
            @__ctrl.Value = "20";


            return @__ctrl;
        }

        /// <summary>
        /// Adds the static entry when the control is built, before any data binding.
        /// </summary>
        private void __BuildControl__control18(global::Telerik.Web.UI.RadComboBoxItemCollection __ctrl)
        {

            global::Telerik.Web.UI.RadComboBoxItem __ctrl1 = this.__BuildControl__control19();

            __ctrl.Add(__ctrl1);

        }

        /// <summary>
        /// Filter control for the Status column. The combo accepts typed text and narrows its list
        /// to items containing that text. On a selection it calls the client function
        /// StatusIndexChanged, which the script block built beside it in the same filter cell
        /// defines.
        /// </summary>
        private global::Telerik.Web.UI.RadComboBox __BuildControl__control17()
        {

            global::Telerik.Web.UI.RadComboBox @__ctrl;

            @__ctrl = new global::Telerik.Web.UI.RadComboBox();


            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "ocComboStatus";

            // Text and value both come from the data item's Value field, so the value sent as the
            // filter equals the label shown.
            @__ctrl.DataTextField = "Value";
            @__ctrl.DataValueField = "Value";
            @__ctrl.AllowCustomText = true;
            @__ctrl.Filter = global::Telerik.Web.UI.RadComboBoxFilter.Contains;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
            // With AppendDataBoundItems false, binding a data source replaces the static
            // ---Select--- entry instead of adding items after it.
            @__ctrl.AppendDataBoundItems = false;
            @__ctrl.OnClientSelectedIndexChanged = "StatusIndexChanged";
            @__ctrl.HighlightTemplatedItems = true;
            @__ctrl.MarkFirstMatch = true;
            @__ctrl.DropDownWidth = new System.Web.UI.WebControls.Unit(180, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);

            __BuildControl__control18(@__ctrl.Items);

            // Each time the combo binds, its handler selects the active filter again, so the
            // choice is still shown after the postback that applies it.
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control17);


            return @__ctrl;
        }

        /// <summary>
        /// Reads the current filter value of the column whose UniqueName is statusName from the
        /// owning table view. SelectedValue then selects the item with that value: after filtering
        /// on a status, the combo shows that status. An unset filter converts to an empty string.
        /// </summary>
        public void __DataBinding__control17(object sender, global::System.EventArgs e)
        {
            global::Telerik.Web.UI.RadComboBox @__ctrl = ((global::Telerik.Web.UI.RadComboBox)(sender));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.SelectedValue = System.Convert.ToString(
                                      Container.OwnerTableView.GetColumn("statusName").CurrentFilterValue, System.Globalization.CultureInfo.CurrentCulture);
        }

        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control21()
        {

            global::System.Web.UI.DataBoundLiteralControl @__ctrl;

            // Two static strings and one bound string render as static 0, bound 0, static 1, which
            // places the table view's client ID inside the $find call. For example, if that
            // ClientID were grdCallList_ctl00, the script would call $find("grdCallList_ctl00").
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);



            @__ctrl.SetStaticString(0, "\r\n                                            <script type=\"text/javascript\">\r\n                " +
                    "                                function StatusIndexChanged(sender, args) {\r\n    " +
                    "                                                var tableView = $find(\"");

            // The client handler filters the statusName column with EqualTo on the chosen item's
            // value, so the status match is exact, not the Contains match the text columns use.
            @__ctrl.SetStaticString(1, "\");\r\n                                                    tableView.filter(\"statusName\", " +
                    "args.get_item().get_value(), \"EqualTo\");\r\n                                     " +
                    "           }\r\n                                            </script>\r\n             " +
                    "                           ");


            // The client ID is known only once the literal sits inside the grid's filter item, so
            // it is filled in during data binding instead of at build time.
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBind__control21);


            return @__ctrl;
        }

        /// <summary>
        /// __Container1054 is the grid item that holds this script. Its OwnerTableView's ClientID
        /// is the id the script must find on the client.
        /// </summary>
        public void __DataBind__control21(object sender, global::System.EventArgs e)
        {
            global::Telerik.Web.UI.GridItem __Container1054;
            global::System.Web.UI.DataBoundLiteralControl @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            __Container1054 = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));

            @__ctrl.SetDataBoundString(0, System.Convert.ToString(
                                               __Container1054.OwnerTableView.ClientID, System.Globalization.CultureInfo.CurrentCulture));

        }

        /// <summary>
        /// Wraps the script literal in a RadScriptBlock, its only child, so the script is output as
        /// part of the Status filter cell's content.
        /// </summary>
        private global::Telerik.Web.UI.RadScriptBlock __BuildControl__control20()
        {

            global::Telerik.Web.UI.RadScriptBlock @__ctrl;

            @__ctrl = new global::Telerik.Web.UI.RadScriptBlock();


            @__ctrl.TemplateControl = this;

            @__ctrl.ID = "RadScriptBlock1";


            global::System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control21();

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(__ctrl1);


            return @__ctrl;
        }

        /// <summary>
        /// Filter cell for the Status column: the combo first, then the script block that defines
        /// the client function the combo calls.
        /// </summary>
        private void __BuildControl__control16(System.Web.UI.Control __ctrl)
        {

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));


            global::Telerik.Web.UI.RadComboBox __ctrl1 = this.__BuildControl__control17();

            @__parser.AddParsedSubObject(__ctrl1);


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));


            global::Telerik.Web.UI.RadScriptBlock __ctrl2 = this.__BuildControl__control20();

            @__parser.AddParsedSubObject(__ctrl2);


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));

        }

        /// <summary>
        /// Status column: label cells for each row and the combo-plus-script filter cell. It sets
        /// no filter function or AutoPostBackOnFilter; the client script's filter call applies the
        /// status filter.
        /// </summary>
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control13()
        {

            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;

            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();


            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control14), null);


            @__ctrl.FilterTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control16), null);


            @__ctrl.HeaderText = "Status";


            @__ctrl.FilterControlWidth = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataField = "statusName";
            @__ctrl.UniqueName = "statusName";


            return @__ctrl;
        }

        /// <summary>
        /// The Date column's header is 160 pixels wide.
        /// </summary>
        private void __BuildControl__control23(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {

            __ctrl.Width = new System.Web.UI.WebControls.Unit(160, System.Web.UI.WebControls.UnitType.Pixel);

        }

        /// <summary>
        /// Date column bound to CallTimestamp, with a date picker. EnableRangeFiltering gives its
        /// filter cell a from and a to picker, so rows can be limited to a date range.
        /// </summary>
        private global::Telerik.Web.UI.GridDateTimeColumn __BuildControl__control22()
        {

            global::Telerik.Web.UI.GridDateTimeColumn @__ctrl;

            @__ctrl = new global::Telerik.Web.UI.GridDateTimeColumn();


            @__ctrl.FilterControlWidth = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);

            @__ctrl.DataField = "CallTimestamp";
            @__ctrl.HeaderText = "Date";
            @__ctrl.PickerType = global::Telerik.Web.UI.GridDateTimeColumnPickerType.DatePicker;
            @__ctrl.EnableRangeFiltering = true;


            this.__BuildControl__control23(@__ctrl.HeaderStyle);


            return @__ctrl;
        }

        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control26()
        {

            global::System.Web.UI.DataBoundLiteralControl @__ctrl;

            // Whitespace before and after, with the formatted duration as the single bound string
            // between them.
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);


            @__ctrl.TemplateControl = this;


            @__ctrl.SetStaticString(0, "\r\n                                        ");

            @__ctrl.SetStaticString(1, "\r\n                                    ");


            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBind__control26);


            return @__ctrl;
        }

        /// <summary>
        /// The row's Duration value goes through the page's GetDuration, and its result is
        /// converted to a string with the current culture and written out as returned.
        /// </summary>
        public void __DataBind__control26(object sender, global::System.EventArgs e)
        {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));

            @__ctrl.SetDataBoundString(0, System.Convert.ToString(
                                                 GetDuration(Eval("Duration")), System.Globalization.CultureInfo.CurrentCulture));

        }

        /// <summary>
        /// Template body for a Duration cell; it holds only the data-bound literal, whose static
        /// strings supply the whitespace.
        /// </summary>
        private void __BuildControl__control25(System.Web.UI.Control __ctrl)
        {

            global::System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control26();

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(__ctrl1);


        }

        /// <summary>
        /// Duration column. It has no DataField and filtering is off, so its filter cell stays
        /// empty.
        /// </summary>
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control24()
        {

            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;

            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();


            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control25), null);


            @__ctrl.HeaderText = "Duration";


            @__ctrl.AllowFiltering = false;


            return @__ctrl;
        }

        /// <summary>
        /// Builds the label for a Regarding cell; the handler below fills it from the row.
        /// </summary>
        private global::System.Web.UI.WebControls.Label __BuildControl__control29()
        {

            global::System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();


            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "lblRegarding";

            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control29);


            return @__ctrl;
        }

        /// <summary>
        /// Sets the label to the row's Regarding value, HTML-encoded; a null value shows as empty
        /// text.
        /// </summary>
        public void __DataBinding__control29(object sender, global::System.EventArgs e)
        {
            global::System.Web.UI.WebControls.Label @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(
                               Eval("Regarding"), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Template body for a Regarding cell: the label between two whitespace literals.
        /// </summary>
        private void __BuildControl__control28(System.Web.UI.Control __ctrl)
        {

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));


            global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control29();

            @__parser.AddParsedSubObject(__ctrl1);


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));

        }

        /// <summary>
        /// Regarding cells are 200 pixels wide and do not wrap.
        /// </summary>
        private void __BuildControl__control30(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {

            __ctrl.Width = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);

            __ctrl.Wrap = false;

        }

        /// <summary>
        /// Regarding column, with Contains filtering like Subject, an explicit sort expression on
        /// the Regarding field, and the fixed-width, non-wrapping cell style from
        /// __BuildControl__control30.
        /// </summary>
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control27()
        {

            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;

            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();


            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control28), null);


            @__ctrl.HeaderText = "Regarding";


            @__ctrl.FilterControlWidth = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataField = "Regarding";
            @__ctrl.UniqueName = "Regarding";
            @__ctrl.AllowFiltering = true;
            @__ctrl.AutoPostBackOnFilter = true;
            @__ctrl.CurrentFilterFunction = global::Telerik.Web.UI.GridKnownFunction.Contains;
            @__ctrl.ShowFilterIcon = false;
            @__ctrl.SortExpression = "Regarding";

            this.__BuildControl__control30(@__ctrl.ItemStyle);


            return @__ctrl;
        }

        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control33()
        {

            global::System.Web.UI.DataBoundLiteralControl @__ctrl;

            // Two static whitespace strings around one bound string, as in the Duration cell.
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);


            @__ctrl.TemplateControl = this;


            @__ctrl.SetStaticString(0, "\r\n                                        ");

            @__ctrl.SetStaticString(1, "\r\n                                    ");


            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBind__control33);


            return @__ctrl;
        }

        /// <summary>
        /// The row's owner value is HTML-encoded before it goes between the two whitespace strings.
        /// </summary>
        public void __DataBind__control33(object sender, global::System.EventArgs e)
        {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));

            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(
                                     Eval("owner"), System.Globalization.CultureInfo.CurrentCulture)));

        }

        /// <summary>
        /// Template body for an Owner cell; it holds only the data-bound literal.
        /// </summary>
        private void __BuildControl__control32(System.Web.UI.Control __ctrl)
        {

            global::System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control33();

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(__ctrl1);


        }

        /// <summary>
        /// Owner column, with the same Contains text filter as Subject.
        /// </summary>
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control31()
        {

            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;

            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();


            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control32), null);


            @__ctrl.HeaderText = "Owner";


            @__ctrl.FilterControlWidth = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataField = "Owner";
            @__ctrl.UniqueName = "Owner";
            @__ctrl.AllowFiltering = true;
            @__ctrl.AutoPostBackOnFilter = true;
            @__ctrl.CurrentFilterFunction = global::Telerik.Web.UI.GridKnownFunction.Contains;
            @__ctrl.ShowFilterIcon = false;


            return @__ctrl;
        }

        /// <summary>
        /// Builds the edit icon link for a row's Actions cell; its handler sets the icon and the
        /// target.
        /// </summary>
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control37()
        {

            global::System.Web.UI.WebControls.HyperLink @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();


            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "hypEdit";

            @__ctrl.ToolTip = "Click to Edit this item";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control37);


            return @__ctrl;
        }

        /// <summary>
        /// The text is whatever markup GetImageIcon("edit") returns. The target is the same
        /// GetEditLink URL the Subject and Phone links use for this CallLogId.
        /// </summary>
        public void __DataBinding__control37(object sender, global::System.EventArgs e)
        {
            global::System.Web.UI.WebControls.HyperLink @__ctrl = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(
                               GetImageIcon("edit"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.NavigateUrl = System.Convert.ToString(GetEditLink(Eval("CallLogId")), System.Globalization.CultureInfo.CurrentCulture);

        }

        /// <summary>
        /// Builds the delete control for a row's Actions cell.
        /// </summary>
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control38()
        {

            global::System.Web.UI.WebControls.LinkButton @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();


            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "btnRemove";

            @__ctrl.ToolTip = "Delete item from call list";
            // When clicked, the command bubbles up through the grid item, and the grid treats the
            // Delete command name as its delete command for this row.
            @__ctrl.CommandName = "Delete";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control38);


            return @__ctrl;
        }

        /// <summary>
        /// CommandArgument gets the row's CallLogId as text, so the postback carries the record's
        /// id. The text is the delete icon markup from GetImageIcon.
        /// </summary>
        public void __DataBinding__control38(object sender, global::System.EventArgs e)
        {
            global::System.Web.UI.WebControls.LinkButton @__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.CommandArgument = System.Convert.ToString(
                               Eval("CallLogId"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Text = System.Convert.ToString(
                          GetImageIcon("delete"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Groups the edit link and the delete button in one panel with the nowrap CSS class,
        /// between whitespace literals.
        /// </summary>
        private global::System.Web.UI.WebControls.Panel __BuildControl__control36()
        {

            global::System.Web.UI.WebControls.Panel @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Panel();


            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "iconsPanel";

            @__ctrl.CssClass = "nowrap";

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));


            global::System.Web.UI.WebControls.HyperLink __ctrl1 = this.__BuildControl__control37();

            @__parser.AddParsedSubObject(__ctrl1);


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));


            global::System.Web.UI.WebControls.LinkButton __ctrl2 = this.__BuildControl__control38();

            @__parser.AddParsedSubObject(__ctrl2);


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));


            return @__ctrl;
        }

        /// <summary>
        /// Template body for a row's Actions cell: the panel of icons between whitespace literals.
        /// </summary>
        private void __BuildControl__control35(System.Web.UI.Control __ctrl)
        {

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));


            global::System.Web.UI.WebControls.Panel __ctrl1 = this.__BuildControl__control36();

            @__parser.AddParsedSubObject(__ctrl1);


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));

        }

        /// <summary>
        /// Static content of the Clear button: a cancel icon element, the word Clear and a
        /// non-breaking space.
        /// </summary>
        private void __BuildControl__control41(System.Web.UI.Control __ctrl)
        {

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                <i class=\"icon-oc-cancel\"></i>" +
                    "Clear&nbsp;\r\n                                            "));

        }

        private global::Telerik.Web.UI.RadButton __BuildControl__control40()
        {

            global::Telerik.Web.UI.RadButton @__ctrl;

            @__ctrl = new global::Telerik.Web.UI.RadButton();


            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            // The content has nothing to bind, so it uses a plain CompiledTemplateBuilder instead
            // of the bindable one.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control41));


            @__ctrl.ID = "btnShowAll";

            // The base-class delegate is removed first, then the handler reached through this is
            // added, so the button ends with a single subscription to btnShowAll_Click.
            @__ctrl.Click -= new System.EventHandler(base.btnShowAll_Click);
            @__ctrl.Click += new System.EventHandler(this.btnShowAll_Click);


            return @__ctrl;
        }

        /// <summary>
        /// Filter cell of the Actions column; it holds the Clear button, so the button appears in
        /// the grid's filter row.
        /// </summary>
        private void __BuildControl__control39(System.Web.UI.Control __ctrl)
        {

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));


            global::Telerik.Web.UI.RadButton __ctrl1 = this.__BuildControl__control40();

            @__parser.AddParsedSubObject(__ctrl1);


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));

        }

        /// <summary>
        /// Keeps the Actions header text on one line.
        /// </summary>
        private void __BuildControl__control42(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {

            __ctrl.Wrap = false;

        }

        /// <summary>
        /// Actions column: edit and delete icons on each row and the Clear button in the filter
        /// row. It has no DataField, so nothing filters or sorts on it.
        /// </summary>
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control34()
        {

            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;

            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();


            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control35), null);


            @__ctrl.FilterTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control39), null);


            @__ctrl.HeaderText = "Actions";
            @__ctrl.UniqueName = "actions";


            this.__BuildControl__control42(@__ctrl.HeaderStyle);


            return @__ctrl;
        }

        /// <summary>
        /// Adds the eight columns in display order: Subject, Phone, Status, Date, Duration,
        /// Regarding, Owner, Actions. Changing the order of the Add calls changes the column order.
        /// </summary>
        private void __BuildControl__control6(global::Telerik.Web.UI.GridColumnCollection __ctrl)
        {

            global::Telerik.Web.UI.GridTemplateColumn __ctrl1 = this.__BuildControl__control7();

            __ctrl.Add(__ctrl1);


            global::Telerik.Web.UI.GridTemplateColumn __ctrl2 = this.__BuildControl__control10();

            __ctrl.Add(__ctrl2);


            global::Telerik.Web.UI.GridTemplateColumn __ctrl3 = this.__BuildControl__control13();

            __ctrl.Add(__ctrl3);


            global::Telerik.Web.UI.GridDateTimeColumn __ctrl4 = this.__BuildControl__control22();

            __ctrl.Add(__ctrl4);


            global::Telerik.Web.UI.GridTemplateColumn __ctrl5 = this.__BuildControl__control24();

            __ctrl.Add(__ctrl5);


            global::Telerik.Web.UI.GridTemplateColumn __ctrl6 = this.__BuildControl__control27();

            __ctrl.Add(__ctrl6);


            global::Telerik.Web.UI.GridTemplateColumn __ctrl7 = this.__BuildControl__control31();

            __ctrl.Add(__ctrl7);


            global::Telerik.Web.UI.GridTemplateColumn __ctrl8 = this.__BuildControl__control34();

            __ctrl.Add(__ctrl8);

        }

        /// <summary>
        /// The columns go on MasterTableView, the grid's top-level table.
        /// </summary>
        private void __BuildControl__control5(global::Telerik.Web.UI.GridTableView __ctrl)
        {

            this.__BuildControl__control6(__ctrl.Columns);

        }

        /// <summary>
        /// Builds the call list grid, stored in grdCallList: a filter row for each column, LINQ
        /// expressions enabled and multi-row selection allowed.
        /// </summary>
        private global::LorriLia.Component.Web.UI.OCGrid __BuildControlgrdCallList()
        {

            global::LorriLia.Component.Web.UI.OCGrid @__ctrl;

            @__ctrl = new global::LorriLia.Component.Web.UI.OCGrid();


            this.grdCallList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "grdCallList";

            @__ctrl.CssClass = "ocGrid";
            @__ctrl.AllowFilteringByColumn = true;
            // Filter expressions are produced as LINQ expressions applied to the data source, not
            // as plain filter strings.
            @__ctrl.EnableLinqExpressions = true;
            @__ctrl.AllowMultiRowSelection = true;

            this.__BuildControl__control4(@__ctrl.GroupingSettings);

            // Filling MasterTableView adds the eight columns defined above.
            this.__BuildControl__control5(@__ctrl.MasterTableView);

            return @__ctrl;
        }

        /// <summary>
        /// Builds the not-found user control that sits below the grid.
        /// </summary>
        private usercontrol_notfound_ascx __BuildControlnotFound()
        {

            usercontrol_notfound_ascx @__ctrl;

            @__ctrl = new usercontrol_notfound_ascx();


            this.notFound = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notFound";

            // Starts hidden; page code has to set Visible for the message to show.
            @__ctrl.Visible = false;


            return @__ctrl;
        }

        /// <summary>
        /// Builds the form, stored in ocform: script manager, script block, menu, the header bar
        /// with the button control, and then a table cell holding the grid and the not-found
        /// control.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlocform()
        {

            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;

            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();


            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";


            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));


            // The script manager is placed ahead of the script block whose inline code uses
            // $telerik.
            global::LorriLia.Component.Web.UI.OCScriptManager __ctrl1 = this.__BuildControlScriptManager1();

            @__parser.AddParsedSubObject(__ctrl1);


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));


            global::LorriLia.Component.Web.UI.OCScriptBlock __ctrl2 = this.__BuildControl__control3();

            @__parser.AddParsedSubObject(__ctrl2);


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));


            desktop_call_menus_ascx __ctrl3 = this.__BuildControlmenuup();

            @__parser.AddParsedSubObject(__ctrl3);


            // Static header markup with the Call Log List title; the btnList control is added into
            // its right part.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <fieldset class=\"stickyBar h-48\">\r\n            <div>\r\n                <div clas" +
                    "s=\"leftPart p-t-12 oc-header\">\r\n                    Call Log List\r\n            " +
                    "    </div>\r\n                <div class=\"rightPart t-center\" style=\"top:16px\">\r\n " +
                    "                   "));


            general_newimportbutton_ascx __ctrl4 = this.__BuildControlbtnList();

            @__parser.AddParsedSubObject(__ctrl4);


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n            </div>\r\n        </fieldset>\r\n        <table class" +
                    "=\"topgap\">\r\n            <tr>\r\n                <td class=\"p-t-12\">\r\n                   " +
                    " "));


            // The grid and the not-found control share the same table cell, the grid first.
            global::LorriLia.Component.Web.UI.OCGrid __ctrl5 = this.__BuildControlgrdCallList();

            @__parser.AddParsedSubObject(__ctrl5);


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));


            usercontrol_notfound_ascx __ctrl6 = this.__BuildControlnotFound();

            @__parser.AddParsedSubObject(__ctrl6);


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n\r\n    "));


            return @__ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody()
        {

            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;

            // A generic control with the tag name body, stored in the Body field and holding the
            // form.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");


            this.Body = @__ctrl;


            @__ctrl.ID = "Body";


            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));


            global::System.Web.UI.HtmlControls.HtmlForm __ctrl1 = this.__BuildControlocform();

            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));


            return @__ctrl;
        }

        private void __BuildControlTree(desktop_call_calllist_aspx __ctrl)
        {

            // InitializeCulture runs before any control is created, so culture settings are in
            // place while the tree is built.
            this.InitializeCulture();


            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // The doctype and the opening html tag are plain literal text; the closing tag is
            // added after the body.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));


            global::System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControlhead();

            @__parser.AddParsedSubObject(__ctrl1);


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));


            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControlBody();

            @__parser.AddParsedSubObject(__ctrl2);


            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));

        }

        /// <summary>
        /// Builds the page: the base class initializes first, then the whole tree is built on this
        /// page, then the file dependencies the constructor gathered are registered with the
        /// response.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
        }

        /// <summary>
        /// A fixed value for this page type; the page framework uses it to match posted view state
        /// to this page.
        /// </summary>
        public override int GetTypeHashCode()
        {
            return -318220234;
        }

        /// <summary>
        /// Passes the request straight to the base page's processing.
        /// </summary>
        public override void ProcessRequest(System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
