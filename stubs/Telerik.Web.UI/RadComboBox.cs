// Stand-in for Telerik.Web.UI (a UI suite, not served): plain controls with the members the program calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public enum RadComboBoxFilter { None, Contains, StartsWith }
    public enum RadComboBoxDropDownAutoWidth { Disabled, Enabled }
    public enum RadComboBoxSort { None, Ascending, Descending }
    public enum RadComboBoxCheckedItemsTexts { FitInInput, DisplayAllInInput }
    public enum RadComboBoxExpandDirection { Down, Up }

    /// <summary>A drop-down list: renders as a plain select.</summary>
    public class RadComboBox : ControlItemContainer, IPostBackDataHandler
    {
        private readonly RadComboBoxItemCollection items = new RadComboBoxItemCollection();
        private string text;

        public RadComboBoxItemCollection Items { get { return items; } }
        public int SelectedIndex
        {
            get { return items.FindIndex(i => i.Selected); }
            set { for (int i = 0; i < items.Count; i++) items[i].Selected = i == value; }
        }
        public RadComboBoxItem SelectedItem => items.FirstOrDefault(i => i.Selected);
        public string SelectedValue
        {
            get { var s = SelectedItem; return s != null ? s.Value : string.Empty; }
            set { for (int i = 0; i < items.Count; i++) items[i].Selected = items[i].Value == value; }
        }
        public string Text { get { return text ?? SelectedItem?.Text ?? string.Empty; } set { text = value; } }
        public string Value { get { return SelectedValue; } set { SelectedValue = value; } }
        public IList<RadComboBoxItem> CheckedItems => items.Where(i => i.Checked).ToList();
        public string EmptyMessage { get; set; }
        public string LoadingMessage { get; set; }
        public int MaxLength { get; set; }
        public bool EnableScreenBoundaryDetection { get; set; } = true;
        public string AutoCompleteSeparator { get; set; }
        public Control Header { get; } = new Panel();
        public bool AllowCustomText { get; set; }
        public RadComboBoxFilter Filter { get; set; }
        public bool MarkFirstMatch { get; set; }
        public bool HighlightTemplatedItems { get; set; }
        public bool CheckBoxes { get; set; }
        public bool EnableCheckAllItemsCheckBox { get; set; }
        public RadComboBoxCheckedItemsTexts CheckedItemsTexts { get; set; }
        public bool EnableLoadOnDemand { get; set; }
        public bool ShowMoreResultsBox { get; set; }
        public bool AutoPostBack { get; set; }
        public string ValidationGroup { get; set; }
        public Unit DropDownWidth { get; set; }
        public Unit DropDownHeight { get; set; }
        public Unit MaxHeight { get; set; }
        public RadComboBoxDropDownAutoWidth DropDownAutoWidth { get; set; }
        public RadComboBoxSort Sort { get; set; }
        public bool EnableTextSelection { get; set; }
        public bool AppendDataBoundItems { get; set; }
        public int ZIndex { get; set; }
        public int MinFilterLength { get; set; }
        public string Label { get; set; }
        public string DropDownCssClass { get; set; }
        public string DataTextFormatString { get; set; }
        public RadComboBoxExpandDirection ExpandDirection { get; set; }
        public ITemplate ItemTemplate { get; set; }
        public ITemplate HeaderTemplate { get; set; }
        public ITemplate FooterTemplate { get; set; }
        public Style FooterStyle { get; } = new Style();
        public WebServiceSettings WebServiceSettings { get; } = new WebServiceSettings();
        public ComboBoxLocalization Localization { get; } = new ComboBoxLocalization();
        public string OnClientSelectedIndexChanged { get; set; }
        public string OnClientSelectedIndexChanging { get; set; }
        public string OnClientDropDownOpening { get; set; }
        public string OnClientDropDownClosing { get; set; }
        public string OnClientItemsRequesting { get; set; }
        public string OnClientItemChecked { get; set; }
        public string OnClientKeyPressing { get; set; }
        public string OnClientBlur { get; set; }
        public event RadComboBoxSelectedIndexChangedEventHandler SelectedIndexChanged;
        public event RadComboBoxItemsRequestedEventHandler ItemsRequested;
        public event RadComboBoxItemEventHandler ItemDataBound;
        public event RadComboBoxItemEventHandler ItemCreated;
        public event EventHandler TextChanged;

        public RadComboBoxItem FindItemByValue(string value) => items.FindItemByValue(value);
        public RadComboBoxItem FindItemByValue(string value, bool ignoreCase) => items.FindItemByValue(value, ignoreCase);
        public RadComboBoxItem FindItemByText(string text) => items.FindItemByText(text);
        public RadComboBoxItem FindItemByText(string text, bool ignoreCase) => items.FindItemByText(text, ignoreCase);
        public int FindItemIndexByValue(string value) => items.FindItemIndexByValue(value);
        public int FindItemIndexByText(string text) => items.FindItemIndexByText(text);
        public void ClearSelection() { foreach (var i in items) i.Selected = false; text = null; }
        public void ClearCheckedItems() { foreach (var i in items) i.Checked = false; }
        public IList<RadComboBoxItem> GetCheckedItems() => CheckedItems;
        public void SortItems() { items.SortItems(); }
        /// <summary>Adds the items an XML file lists (Items/Item elements with Text and Value attributes).</summary>
        public void LoadContentFile(string contentFile)
        {
            var doc = System.Xml.Linq.XDocument.Load(System.Web.HttpContext.Current != null ? System.Web.HttpContext.Current.Server.MapPath(contentFile) : contentFile);
            foreach (var e in doc.Descendants("Item")) items.Add(new RadComboBoxItem((string)e.Attribute("Text"), (string)e.Attribute("Value") ?? (string)e.Attribute("Text")));
        }
        public void SortItems(IComparer<RadComboBoxItem> comparer) { items.Sort(comparer); }

        protected override void BindItems(IEnumerable data)
        {
            if (!AppendDataBoundItems) items.Clear();
            if (HeaderTemplate != null && Header.Controls.Count == 0) HeaderTemplate.InstantiateIn(Header);
            if (data == null) return;
            foreach (object d in data)
            {
                var item = new RadComboBoxItem(Field(d, DataTextField), Field(d, DataValueField)) { DataItem = d };
                ItemTemplate?.InstantiateIn(item);
                items.Add(item);
                ItemDataBound?.Invoke(this, new RadComboBoxItemEventArgs(item));
            }
        }

        /// <summary>The items are kept in view state as text, value and selected flag.</summary>
        protected override object SaveViewState()
        {
            var flat = new List<string>();
            foreach (var i in items) { flat.Add(i.Text); flat.Add(i.Value); flat.Add(i.Selected ? "1" : "0"); }
            return new Pair(base.SaveViewState(), flat.ToArray());
        }

        protected override void LoadViewState(object savedState)
        {
            var pair = savedState as Pair;
            if (pair == null) { base.LoadViewState(savedState); return; }
            base.LoadViewState(pair.First);
            var flat = (string[])pair.Second;
            items.Clear();
            for (int i = 0; i + 2 < flat.Length; i += 3) items.Add(new RadComboBoxItem(flat[i], flat[i + 1]) { Selected = flat[i + 2] == "1" });
        }

        protected override HtmlTextWriterTag TagKey => HtmlTextWriterTag.Select;

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            base.AddAttributesToRender(writer);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            foreach (RadComboBoxItem item in items)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Value, item.Value);
                if (item.Selected) writer.AddAttribute(HtmlTextWriterAttribute.Selected, "selected");
                writer.RenderBeginTag(HtmlTextWriterTag.Option);
                writer.WriteEncodedText(item.Text ?? string.Empty);
                writer.RenderEndTag();
            }
        }

        public bool LoadPostData(string postDataKey, System.Collections.Specialized.NameValueCollection postCollection)
        {
            string posted = postCollection[postDataKey];
            if (posted == null || posted == SelectedValue) return false;
            SelectedValue = posted;
            return true;
        }

        public void RaisePostDataChangedEvent()
        {
            var s = SelectedItem;
            SelectedIndexChanged?.Invoke(this, new RadComboBoxSelectedIndexChangedEventArgs(s?.Text, null, s?.Value, null));
        }
    }

    public class RadComboBoxItem : ControlItem
    {
        public RadComboBoxItem() { }
        public RadComboBoxItem(string text) { Text = text; Value = text; }
        public RadComboBoxItem(string text, string value) { Text = text; Value = value; }
        public bool Selected { get; set; }
        public bool Checked { get; set; }
        public bool Checkable { get; set; } = true;
        public bool IsSeparator { get; set; }
        public string DisabledImageUrl { get; set; }
    }

    public class RadComboBoxItemCollection : ItemList<RadComboBoxItem>
    {
        public void Add(string text) { Add(new RadComboBoxItem(text)); }
        public void Insert(int index, string text) { Insert(index, new RadComboBoxItem(text)); }
        public void SortItems() { Sort((a, b) => string.Compare(a.Text, b.Text, StringComparison.CurrentCulture)); }
    }

    public class WebServiceSettings { public string Path { get; set; } public string Method { get; set; } }
    public class ComboBoxLocalization { public string AllItemsCheckedString { get; set; } }

    public class RadComboBoxSelectedIndexChangedEventArgs : EventArgs
    {
        public RadComboBoxSelectedIndexChangedEventArgs(string text, string oldText, string value, string oldValue) { Text = text; OldText = oldText; Value = value; OldValue = oldValue; }
        public string Text { get; }
        public string OldText { get; }
        public string Value { get; }
        public string OldValue { get; }
    }
    public delegate void RadComboBoxSelectedIndexChangedEventHandler(object sender, RadComboBoxSelectedIndexChangedEventArgs e);

    public class RadComboBoxItemsRequestedEventArgs : EventArgs
    {
        public string Text { get; set; }
        public int NumberOfItems { get; set; }
        public string Message { get; set; }
        public IDictionary<string, object> Context { get; } = new Dictionary<string, object>();
    }
    public delegate void RadComboBoxItemsRequestedEventHandler(object sender, RadComboBoxItemsRequestedEventArgs e);

    public class RadComboBoxItemEventArgs : EventArgs
    {
        public RadComboBoxItemEventArgs(RadComboBoxItem item) { Item = item; }
        public RadComboBoxItem Item { get; }
    }
    public delegate void RadComboBoxItemEventHandler(object sender, RadComboBoxItemEventArgs e);

    /// <summary>A text box that suggests entries: renders as a plain text input.</summary>
    public class RadAutoCompleteBox : RadDataBoundControl
    {
        public AutoCompleteBoxEntryCollection Entries { get; } = new AutoCompleteBoxEntryCollection();
        public string Text { get; set; }
        public string EmptyMessage { get; set; }
        public string Delimiter { get; set; } = ";";
        public RadAutoCompleteInputType InputType { get; set; }
        public RadAutoCompleteFilter Filter { get; set; }
        public bool AllowCustomEntry { get; set; }
        public bool AutoPostBack { get; set; }
        public int MinFilterLength { get; set; }
        public int MaxResultCount { get; set; }
        public Unit DropDownWidth { get; set; }
        public Unit DropDownHeight { get; set; }
        public ITemplate DropDownItemTemplate { get; set; }
        public WebServiceSettings WebServiceSettings { get; } = new WebServiceSettings();
        public string OnClientEntryAdded { get; set; }
        public string OnClientEntryRemoving { get; set; }
        public string OnClientEntryRemoved { get; set; }
        public event AutoCompleteEntryEventHandler EntryAdded;
        public event AutoCompleteEntryEventHandler EntryRemoved;
        public event AutoCompleteBoxDataSourceSelectEventHandler DataSourceSelect;
        public event EventHandler TextChanged;
        protected override HtmlTextWriterTag TagKey => HtmlTextWriterTag.Input;
    }
    public enum RadAutoCompleteInputType { Token, Text }
    public enum RadAutoCompleteFilter { Contains, StartsWith }
    public class AutoCompleteBoxEntry
    {
        public AutoCompleteBoxEntry() { }
        public AutoCompleteBoxEntry(string text) { Text = text; }
        public AutoCompleteBoxEntry(string text, string value) { Text = text; Value = value; }
        public string Text { get; set; }
        public string Value { get; set; }
        public string ToolTip { get; set; }
        public string CssClass { get; set; }
    }
    public class AutoCompleteBoxEntryCollection : List<AutoCompleteBoxEntry> { }
    public class AutoCompleteEntryEventArgs : EventArgs { public AutoCompleteEntryEventArgs(AutoCompleteBoxEntry entry) { Entry = entry; } public AutoCompleteBoxEntry Entry { get; } }
    public delegate void AutoCompleteEntryEventHandler(object sender, AutoCompleteEntryEventArgs e);
    public class AutoCompleteBoxDataSourceSelectEventArgs : EventArgs { public string FilterString { get; set; } public object DataSource { get; set; } }
    public delegate void AutoCompleteBoxDataSourceSelectEventHandler(object sender, AutoCompleteBoxDataSourceSelectEventArgs e);
    public class AutoCompleteBoxData { public string Text { get; set; } public IDictionary<string, object> Context { get; set; } public AutoCompleteBoxItemData[] Items { get; set; } }
    public class AutoCompleteBoxItemData { public string Text { get; set; } public string Value { get; set; } public bool Enabled { get; set; } = true; public IDictionary<string, object> Attributes { get; set; } = new Dictionary<string, object>(); }
}

namespace Telerik.Web.UI.AutoCompleteBox
{
    /// <summary>The container a drop-down item template of the auto-complete box is instantiated in.</summary>
    public class DropDownItem : System.Web.UI.Control, System.Web.UI.INamingContainer, System.Web.UI.IDataItemContainer
    {
        public object DataItem { get; set; }
        public int DataItemIndex { get; set; }
        public int DisplayIndex { get; set; }
        public string Text { get; set; }
        public string Value { get; set; }
    }
}
