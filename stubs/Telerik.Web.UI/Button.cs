// Stand-in for Telerik.Web.UI (a UI suite, not served): buttons and check boxes, with the members the program calls.
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public enum RadButtonType { StandardButton, LinkButton, SkinnedButton, ToggleButton }
    public enum ButtonToggleType { None, CheckBox, Radio, CustomToggle, RadioButton }
    public enum ButtonType { None, StandardButton, LinkButton, ImageButton, SkinnedButton, ToggleButton, PushButton, CustomControl }

    public class RadButtonIcon
    {
        public string PrimaryIconCssClass { get; set; }
        public string PrimaryIconUrl { get; set; }
        public string PrimaryHoveredIconUrl { get; set; }
        public Unit PrimaryIconHeight { get; set; }
        public Unit PrimaryIconWidth { get; set; }
        public Unit PrimaryIconTop { get; set; }
        public Unit PrimaryIconLeft { get; set; }
        public Unit PrimaryIconBottom { get; set; }
    }
    public class RadButtonImage { public string ImageUrl { get; set; } public string HoveredImageUrl { get; set; } public string DisabledImageUrl { get; set; } public bool IsBackgroundImage { get; set; } }
    public class RadButtonToggleState
    {
        public RadButtonToggleState() { }
        public RadButtonToggleState(string text) { Text = text; }
        public string Text { get; set; }
        public string Value { get; set; }
        public string CssClass { get; set; }
        public string PrimaryIconCssClass { get; set; }
        public string PrimaryIconUrl { get; set; }
        public Unit PrimaryIconTop { get; set; }
        public Unit PrimaryIconLeft { get; set; }
        public string ImageUrl { get; set; }
        public bool Selected { get; set; }
    }
    public class RadButtonToggleStateCollection : Telerik.Web.StronglyTypedStateManagedCollection<RadButtonToggleState> { }

    /// <summary>A push, link or toggle button: renders as a plain input button.</summary>
    public class RadButton : Telerik.Web.UI.ButtonBase.PostBackButtonBase, IPostBackEventHandler, IButtonControl
    {
        public RadButton() : base(HtmlTextWriterTag.Input) { }
        public string Value { get; set; }
        public string CommandName { get; set; }
        public string CommandArgument { get; set; }
        public string PostBackUrl { get; set; }
        public string NavigateUrl { get; set; }
        public string Target { get; set; }
        public bool CausesValidation { get; set; } = true;
        public string ValidationGroup { get; set; }
        public bool UseSubmitBehavior { get; set; } = true;
        public bool SingleClick { get; set; }
        public string SingleClickText { get; set; }
        public bool Checked { get; set; }
        public string GroupName { get; set; }
        public bool ReadOnly { get; set; }
        public bool Primary { get; set; }
        public string ButtonCssClass { get; set; }
        public string DisabledButtonCssClass { get; set; }
        public bool EnableSplitButton { get; set; }
        public string HoveredCssClass { get; set; }
        public RadButtonType ButtonType { get; set; }
        public ButtonToggleType ToggleType { get; set; }
        public RadButtonToggleStateCollection ToggleStates { get; } = new RadButtonToggleStateCollection();
        public int SelectedToggleStateIndex { get; set; }
        public RadButtonIcon Icon { get; } = new RadButtonIcon();
        public RadButtonImage Image { get; } = new RadButtonImage();
        public ITemplate ContentTemplate { get; set; }
        public string OnClientClicking { get; set; }
        public string OnClientClicked { get; set; }
        public string OnClientCheckedChanged { get; set; }
        public string OnClientCheckedChanging { get; set; }
        public string OnClientMouseOver { get; set; }
        public string OnClientMouseOut { get; set; }
        public event EventHandler Click;
        public event CommandEventHandler Command;
        public event EventHandler CheckedChanged;

        /// <summary>A button that only navigates is a link; the others post back.</summary>
        protected override HtmlTextWriterTag TagKey => string.IsNullOrEmpty(NavigateUrl) ? HtmlTextWriterTag.Input : HtmlTextWriterTag.A;
        protected override void RenderContents(HtmlTextWriter writer) { if (TagKey == HtmlTextWriterTag.A) writer.WriteEncodedText(Text ?? string.Empty); }
        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            if (TagKey == HtmlTextWriterTag.A)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Href, ResolveClientUrl(NavigateUrl));
                if (!string.IsNullOrEmpty(Target)) writer.AddAttribute(HtmlTextWriterAttribute.Target, Target);
                base.AddAttributesToRender(writer);
                return;
            }
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "submit");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            writer.AddAttribute(HtmlTextWriterAttribute.Value, Text ?? string.Empty);
            base.AddAttributesToRender(writer);
        }

        public void RaisePostBackEvent(string eventArgument)
        {
            if (CausesValidation) Page?.Validate(ValidationGroup);
            Click?.Invoke(this, EventArgs.Empty);
            var args = new CommandEventArgs(CommandName, CommandArgument);
            Command?.Invoke(this, args);
            RaiseBubbleEvent(this, args);
        }
    }


    public class RadCheckBox : Telerik.Web.UI.ButtonBase.PostBackButtonBase, IPostBackDataHandler
    {
        public RadCheckBox() : base(HtmlTextWriterTag.Input) { AutoPostBack = false; }
        public bool? Checked { get; set; }
        public string Value { get; set; }
        public bool CausesValidation { get; set; }
        public string ValidationGroup { get; set; }
        public string CommandName { get; set; }
        public string CommandArgument { get; set; }
        public string OnClientCheckedChanged { get; set; }
        public string OnClientCheckedChanging { get; set; }
        public string OnClientClicking { get; set; }
        public string OnClientClicked { get; set; }
        public event EventHandler CheckedChanged;
        public event EventHandler Click;
        public event CommandEventHandler Command;
        protected override void OnPreRender(EventArgs e) { base.OnPreRender(e); Page?.RegisterRequiresPostBack(this); }
        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "checkbox");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            if (Checked == true) writer.AddAttribute(HtmlTextWriterAttribute.Checked, "checked");
            base.AddAttributesToRender(writer);
        }
        /// <summary>An unticked box posts nothing, so any posted form reads the box as it was sent.</summary>
        public bool LoadPostData(string postDataKey, System.Collections.Specialized.NameValueCollection postCollection)
        {
            bool posted = postCollection[postDataKey] != null;
            if (posted == (Checked == true)) return false;
            Checked = posted;
            return true;
        }
        public void RaisePostDataChangedEvent() { CheckedChanged?.Invoke(this, EventArgs.Empty); }
    }
    public class RadRadioButton : RadCheckBox { public string GroupName { get; set; } }
    public class ButtonListItem : ControlItem { public bool Selected { get; set; } }
    public class RadRadioButtonList : RadWebControl
    {
        public List<ButtonListItem> Items { get; } = new List<ButtonListItem>();
        public int SelectedIndex { get { return Items.FindIndex(i => i.Selected); } set { for (int i = 0; i < Items.Count; i++) Items[i].Selected = i == value; } }
        public string SelectedValue { get { var i = SelectedIndex; return i >= 0 ? Items[i].Value : null; } set { foreach (var i in Items) i.Selected = i.Value == value; } }
        public bool AutoPostBack { get; set; }
        public RepeatDirection Direction { get; set; }
        public event EventHandler SelectedIndexChanged;
    }
}

namespace Telerik.Web.UI.ButtonBase
{
    public abstract class RadButtonBase : Telerik.Web.UI.RadWebControl
    {
        protected RadButtonBase(System.Web.UI.HtmlTextWriterTag tag) : base(tag) { }
        public string Text { get; set; }
    }

    public abstract class PostBackButtonBase : RadButtonBase
    {
        protected PostBackButtonBase(System.Web.UI.HtmlTextWriterTag tag) : base(tag) { }
        public bool AutoPostBack { get; set; } = true;
    }
}
