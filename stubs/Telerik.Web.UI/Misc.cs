// Stand-in for Telerik.Web.UI (a UI suite, not served): editor, spell checker, captcha, list boxes, uploads and the other single controls, with the members the program calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    // Editor
    public class ListBoxButtonSettings { public ListBoxButtonPosition Position { get; set; } public ListBoxVerticalAlign VerticalAlign { get; set; } public ListBoxHorizontalAlign HorizontalAlign { get; set; } public bool ShowTransferAll { get; set; } = true; public bool ShowDelete { get; set; } = true; public bool ShowReorder { get; set; } = true; public System.Web.UI.WebControls.Unit AreaWidth { get; set; } public bool RenderButtonText { get; set; } }
    public class FileExplorerConfiguration : FileManagerDialogConfiguration { }
    public class EditableImage : IDisposable { public EditableImage(Stream stream) { } public EditableImage(System.Drawing.Image image) { Image = image; } public System.Drawing.Image Image { get; } public string Format { get; set; } public void Dispose() { Image?.Dispose(); } }
    public class EditorExportSettings { public string FileName { get; set; } public bool OpenInNewWindow { get; set; } public EditorPdfSettings Pdf { get; } = new EditorPdfSettings(); }
    [Flags] public enum EditModes { Design = 1, Html = 2, Preview = 4, All = 7 }
    [Flags] public enum EditorFilters { None = 0, RemoveScripts = 1, MakeUrlsAbsolute = 2, FixUlBoldItalic = 4, IECleanAnchors = 8, FixEnclosingP = 16, MozEmStrong = 32, ConvertFontToSpan = 64, ConvertToXhtml = 128, IndentHTMLContent = 256, EncodeScripts = 512, OptimizeSpans = 1024, ConvertCharactersToEntities = 2048, RemoveExtraBrakes = 4096, ConvertInlineStylesToAttributes = 8192, DefaultFilters = 16383 }
    public enum EditorNewLineModes { P, Br, Div }
    public class EditorTool { public EditorTool() { } public EditorTool(string name) { Name = name; } public EditorTool(string name, string shortCut) { Name = name; ShortCut = shortCut; } public string Name { get; set; } public string Text { get; set; } public string ShortCut { get; set; } public bool ShowText { get; set; } public bool ShowIcon { get; set; } = true; public string Type { get; set; } }
    public class EditorToolCollection : List<EditorTool> { public void Add(string name) { Add(new EditorTool(name)); } }
    public class EditorToolGroup : WebControl { public EditorToolCollection Tools { get; } = new EditorToolCollection(); public string Tag { get; set; } public string DockingZone { get; set; } public void AddTool(EditorTool tool) { Tools.Add(tool); } public EditorTool FindTool(string name) => Tools.FirstOrDefault(t => t.Name == name); }
    public class EditorToolGroupCollection : List<EditorToolGroup> { }
    public class EditorDropDown : EditorTool { public EditorDropDown() { } public EditorDropDown(string name) : base(name) { } public EditorDropDownItemCollection Items { get; } = new EditorDropDownItemCollection(); public string Width { get; set; } }
    public class EditorDropDownItem { public EditorDropDownItem() { } public EditorDropDownItem(string name, string value) { Name = name; Value = value; } public string Name { get; set; } public string Value { get; set; } }
    public class EditorDropDownItemCollection : List<EditorDropDownItem> { public void Add(string name, string value) { Add(new EditorDropDownItem(name, value)); } }
    public class EditorSnippet { public EditorSnippet() { } public EditorSnippet(string name, string value) { Name = name; Value = value; } public string Name { get; set; } public string Value { get; set; } }
    public class EditorLink { public EditorLink() { } public EditorLink(string name, string href) { Name = name; Href = href; } public string Name { get; set; } public string Href { get; set; } }
    public class EditorCssFile { public EditorCssFile() { } public EditorCssFile(string value) { Value = value; } public string Value { get; set; } }
    public class EditorParagraph { public EditorParagraph() { } public EditorParagraph(string tag, string title) { Tag = tag; Title = title; } public string Tag { get; set; } public string Title { get; set; } }
    public class EditorFont { public EditorFont() { } public EditorFont(string name) { Name = name; } public string Name { get; set; } }
    public class EditorModule { public string Name { get; set; } public bool Enabled { get; set; } = true; public bool Visible { get; set; } = true; }
    public class FileManagerDialogConfiguration
    {
        public string[] ViewPaths { get; set; } = new string[0];
        public string[] UploadPaths { get; set; } = new string[0];
        public string[] DeletePaths { get; set; } = new string[0];
        public string[] SearchPatterns { get; set; } = new string[0];
        public int MaxUploadFileSize { get; set; }
        public string ContentProviderTypeName { get; set; }
        public bool EnableContentProvider { get; set; }
    }
    public class ImageManagerDialogConfiguration : FileExplorerConfiguration { public string ImageEditorFileSuffix { get; set; } }
    public class EditorPdfSettings { public string PageTitle { get; set; } public string Author { get; set; } public string PageWidth { get; set; } public string PageHeight { get; set; } }
    public class EditorSpellCheckSettings { public string DictionaryLanguage { get; set; } public string DictionaryPath { get; set; } public bool AllowAddCustom { get; set; } = true; public SpellCheckProvider SpellCheckProvider { get; set; } public string CustomDictionarySuffix { get; set; } }
    public class TrackChangesSettings { public string Author { get; set; } }

    /// <summary>A rich text editor: renders its content in a plain text area.</summary>
    [System.Web.UI.ValidationProperty("Content")]
    public class RadEditor : RadWebControl, IPostBackDataHandler
    {
        public string Content { get; set; } = string.Empty;
        public string EmptyMessage { get; set; }
        public EditorSpellCheckSettings SpellCheckSettings { get; } = new EditorSpellCheckSettings();
        public string Text => Content;
        public string Html { get { return Content; } set { Content = value; } }
        public string ToolsFile { get; set; }
        public string Language { get; set; }
        public EditModes EditModes { get; set; } = EditModes.All;
        public EditorFilters ContentFilters { get; set; } = EditorFilters.DefaultFilters;
        public EditorNewLineModes NewLineMode { get; set; }
        public bool EnableResize { get; set; } = true;
        public bool ReadOnly { get { return !Enabled; } set { Enabled = !value; } }
        public EditorToolGroupCollection Tools { get; } = new EditorToolGroupCollection();
        public List<EditorModule> Modules { get; } = new List<EditorModule>();
        public List<EditorLink> Links { get; } = new List<EditorLink>();
        public List<string> Colors { get; } = new List<string>();
        public ImageManagerDialogConfiguration ImageManager { get; } = new ImageManagerDialogConfiguration();
        public FileManagerDialogConfiguration DocumentManager { get; } = new FileManagerDialogConfiguration();
        public FileManagerDialogConfiguration TemplateManager { get; } = new FileManagerDialogConfiguration();
        public EditorExportSettings ExportSettings { get; } = new EditorExportSettings();
        public TrackChangesSettings TrackChangesSettings { get; } = new TrackChangesSettings();
        public string OnClientCommandExecuting { get; set; }
        public string OnClientCommandExecuted { get; set; }
        public string OnClientPasteHtml { get; set; }
        public event EventHandler TextChanged;
        public event EventHandler CancelClicked;
        public void ExportToPdf() { }
        public void ExportToDocx() { }
        public void ExportToRtf() { }
        public EditorTool FindTool(string name) => Tools.SelectMany(g => g.Tools).FirstOrDefault(t => t.Name == name);
        public void EnsureToolsFileLoaded() { }
        protected override HtmlTextWriterTag TagKey => HtmlTextWriterTag.Textarea;
        protected override void AddAttributesToRender(HtmlTextWriter writer) { writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID); base.AddAttributesToRender(writer); }
        protected override void RenderContents(HtmlTextWriter writer) { writer.WriteEncodedText(Content ?? string.Empty); }
        public bool LoadPostData(string postDataKey, System.Collections.Specialized.NameValueCollection postCollection)
        {
            string posted = postCollection[postDataKey];
            if (posted == null || posted == Content) return false;
            Content = posted;
            return true;
        }
        public void RaisePostDataChangedEvent() { TextChanged?.Invoke(this, EventArgs.Empty); }
    }

    // Spell checker
    public enum SpellCheckProvider { TelerikProvider, EditDistanceProvider, PhoneticProvider, MicrosoftWordProvider }
    public class RadSpell : RadWebControl
    {
        public string ControlToCheck { get; set; }
        public string ButtonText { get; set; }
        public ButtonType ButtonType { get; set; }
        public string DictionaryLanguage { get; set; }
        public string DictionaryPath { get; set; }
        public string CustomDictionarySuffix { get; set; }
        public bool IsClientID { get; set; }
        public bool AllowAddCustom { get; set; } = true;
        public SpellCheckProvider SpellCheckProvider { get; set; }
    }

    // Captcha
    public class CaptchaImage
    {
        public string CharSet { get; set; }
        public int Width { get; set; } = 180;
        public int Height { get; set; } = 50;
        public string FontFamily { get; set; }
        public System.Drawing.Color TextColor { get; set; }
        public System.Drawing.Color BackgroundColor { get; set; }
        public bool EnableCaptchaAudio { get; set; }
        public bool UseAudioFiles { get; set; }
        public string AudioFilesPath { get; set; }
        public bool RenderImageOnly { get; set; }
        public string Text { get; set; }
    }
    /// <summary>A check that a person fills the form: the stand-in keeps the expected text and compares the typed one.</summary>
    public class RadCaptcha : RadWebControl, IValidator
    {
        public CaptchaImage CaptchaImage { get; } = new CaptchaImage();
        public string ErrorMessage { get; set; }
        public string ValidationGroup { get; set; }
        public string ValidatedTextBoxID { get; set; }
        public string CaptchaLinkButtonText { get; set; }
        public string CaptchaAudioLinkButtonText { get; set; }
        public bool EnableRefreshImage { get; set; }
        public bool IgnoreCase { get; set; }
        public ValidatorDisplay Display { get; set; }
        public string UserTypedText { get; set; }
        public bool IsValid { get; set; } = true;
        public void Validate() { IsValid = CaptchaImage.Text != null && string.Equals(UserTypedText, CaptchaImage.Text, IgnoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal); }
    }

    // List box
    public enum ListBoxSelectionMode { Single, Multiple }
    public enum ListBoxButtonPosition { Left, Right, Top, Bottom }
    public enum ListBoxVerticalAlign { Top, Middle, Center, Bottom }
    public enum ListBoxHorizontalAlign { Left, Center, Right }
    public class RadListBoxItem : ControlItem
    {
        public RadListBoxItem() { }
        public RadListBoxItem(string text) { Text = text; Value = text; }
        public RadListBoxItem(string text, string value) { Text = text; Value = value; }
        public bool Selected { get; set; }
        public bool Checked { get; set; }
        public bool Checkable { get; set; } = true;
        public bool AllowDrag { get; set; } = true;
        public RadListBox ListBox => Parent as RadListBox;
    }
    public class RadListBoxItemCollection : ItemList<RadListBoxItem> { }
    public class RadListBox : RadDataBoundControl
    {
        public RadListBoxItemCollection Items { get; } = new RadListBoxItemCollection();
        public ListBoxSelectionMode SelectionMode { get; set; }
        public bool CheckBoxes { get; set; }
        public bool AllowTransfer { get; set; }
        public bool AllowReorder { get; set; }
        public bool AllowDelete { get; set; }
        public bool AutoPostBack { get; set; }
        public bool AutoPostBackOnTransfer { get; set; }
        public bool AutoPostBackOnReorder { get; set; }
        public bool EnableDragAndDrop { get; set; }
        public string TransferToID { get; set; }
        public bool CausesValidation { get; set; }
        public string EmptyMessage { get; set; }
        public ListBoxButtonSettings ButtonSettings { get; } = new ListBoxButtonSettings();
        public ITemplate ItemTemplate { get; set; }
        public ITemplate HeaderTemplate { get; set; }
        public ITemplate FooterTemplate { get; set; }
        public Control Header { get; } = new Panel();
        public bool EnableMarkMatches { get; set; }
        public bool AllowAutomaticUpdates { get; set; }
        public string OnClientDragging { get; set; }
        public string OnClientDropped { get; set; }
        public int FindItemIndexByValue(string value) => Items.FindItemIndexByValue(value);
        public RadListBoxItem SelectedItem => Items.FirstOrDefault(i => i.Selected);
        public IList<RadListBoxItem> SelectedItems => Items.Where(i => i.Selected).ToList();
        public IList<RadListBoxItem> CheckedItems => Items.Where(i => i.Checked).ToList();
        public int SelectedIndex { get { return Items.FindIndex(i => i.Selected); } set { for (int i = 0; i < Items.Count; i++) Items[i].Selected = i == value; } }
        public string SelectedValue { get { return SelectedItem?.Value ?? string.Empty; } set { foreach (var i in Items) i.Selected = i.Value == value; } }
        public string OnClientSelectedIndexChanged { get; set; }
        public string OnClientItemChecked { get; set; }
        public event EventHandler SelectedIndexChanged;
        public event RadListBoxTransferringEventHandler Transferring;
        public event RadListBoxTransferredEventHandler Transferred;
        public event RadListBoxReorderingEventHandler Reordering;
        public event RadListBoxItemEventHandler ItemDataBound;
        public event RadListBoxEventHandler Deleted;
        public event RadListBoxDroppedEventHandler Dropped;
        public RadListBoxItem FindItemByValue(string value) => Items.FindItemByValue(value);
        public RadListBoxItem FindItemByText(string text) => Items.FindItemByText(text);
        public void ClearSelection() { foreach (var i in Items) i.Selected = false; }
        public void ClearChecked() { foreach (var i in Items) i.Checked = false; }
        public void Transfer(RadListBoxItem item, RadListBox source, RadListBox destination) { source.Items.Remove(item); destination.Items.Add(item); }
        public void Transfer(IList<RadListBoxItem> items, RadListBox source, RadListBox destination) { foreach (var i in items.ToList()) Transfer(i, source, destination); }
        public void SortItems() { Items.Sort((a, b) => string.Compare(a.Text, b.Text, StringComparison.CurrentCulture)); }
        protected override void BindItems(IEnumerable data)
        {
            Items.Clear();
            if (data == null) return;
            foreach (object d in data) { var item = new RadListBoxItem(Field(d, DataTextField), Field(d, DataValueField)) { DataItem = d }; Items.Add(item); ItemDataBound?.Invoke(this, new RadListBoxItemEventArgs(item)); }
        }
    }
    public class RadListBoxItemEventArgs : EventArgs { public RadListBoxItemEventArgs(RadListBoxItem item) { Item = item; } public RadListBoxItem Item { get; } }
    public delegate void RadListBoxItemEventHandler(object sender, RadListBoxItemEventArgs e);
    public class RadListBoxEventArgs : EventArgs { public IList<RadListBoxItem> Items { get; } = new List<RadListBoxItem>(); }
    public delegate void RadListBoxEventHandler(object sender, RadListBoxEventArgs e);
    public class RadListBoxTransferringEventArgs : EventArgs { public IList<RadListBoxItem> Items { get; } = new List<RadListBoxItem>(); public RadListBox SourceListBox { get; set; } public RadListBox DestinationListBox { get; set; } public bool Cancel { get; set; } }
    public delegate void RadListBoxTransferringEventHandler(object sender, RadListBoxTransferringEventArgs e);
    public class RadListBoxTransferredEventArgs : EventArgs { public IList<RadListBoxItem> Items { get; } = new List<RadListBoxItem>(); public RadListBox SourceListBox { get; set; } public RadListBox DestinationListBox { get; set; } }
    public delegate void RadListBoxTransferredEventHandler(object sender, RadListBoxTransferredEventArgs e);
    public class RadListBoxReorderingEventArgs : EventArgs { public IList<RadListBoxItem> Items { get; } = new List<RadListBoxItem>(); public int Offset { get; set; } public bool Cancel { get; set; } }
    public delegate void RadListBoxReorderingEventHandler(object sender, RadListBoxReorderingEventArgs e);
    public class RadListBoxDroppedEventArgs : EventArgs { public string HtmlElementID { get; set; } }
    public delegate void RadListBoxDroppedEventHandler(object sender, RadListBoxDroppedEventArgs e);

    // Drop-down list
    public class DropDownListItem : ControlItem
    {
        public DropDownListItem() { }
        public DropDownListItem(string text) { Text = text; Value = text; }
        public DropDownListItem(string text, string value) { Text = text; Value = value; }
        public bool Selected { get; set; }
    }
    public class DropDownListItemCollection : ItemList<DropDownListItem> { }
    public class DropDownListEventArgs : EventArgs { public DropDownListEventArgs(int index, string text, string value) { Index = index; Text = text; Value = value; } public int Index { get; } public string Text { get; } public string Value { get; } }
    public delegate void DropDownListEventHandler(object sender, DropDownListEventArgs e);
    public class DropDownListItemEventArgs : EventArgs { public DropDownListItemEventArgs(DropDownListItem item) { Item = item; } public DropDownListItem Item { get; } }
    public delegate void DropDownListItemEventHandler(object sender, DropDownListItemEventArgs e);
    public class RadDropDownList : RadDataBoundControl
    {
        public DropDownListItemCollection Items { get; } = new DropDownListItemCollection();
        public int SelectedIndex { get { return Items.FindIndex(i => i.Selected); } set { for (int i = 0; i < Items.Count; i++) Items[i].Selected = i == value; } }
        public DropDownListItem SelectedItem => Items.FirstOrDefault(i => i.Selected);
        public string SelectedValue { get { return SelectedItem?.Value ?? string.Empty; } set { foreach (var i in Items) i.Selected = i.Value == value; } }
        public string SelectedText => SelectedItem?.Text ?? string.Empty;
        public bool AutoPostBack { get; set; }
        public bool CausesValidation { get; set; }
        public bool AppendDataBoundItems { get; set; }
        public Unit DropDownWidth { get; set; }
        public Unit DropDownHeight { get; set; }
        public string OnClientSelectedIndexChanged { get; set; }
        public string OnClientItemSelected { get; set; }
        public ITemplate ItemTemplate { get; set; }
        public event DropDownListEventHandler SelectedIndexChanged;
        public event DropDownListItemEventHandler ItemDataBound;
        public DropDownListItem FindItemByValue(string value) => Items.FindItemByValue(value);
        public DropDownListItem FindItemByText(string text) => Items.FindItemByText(text);
        public void ClearSelection() { foreach (var i in Items) i.Selected = false; }
        protected override void BindItems(IEnumerable data)
        {
            if (!AppendDataBoundItems) Items.Clear();
            if (data == null) return;
            foreach (object d in data) { var item = new DropDownListItem(Field(d, DataTextField), Field(d, DataValueField)) { DataItem = d }; Items.Add(item); ItemDataBound?.Invoke(this, new DropDownListItemEventArgs(item)); }
        }
    }

    // Search box
    public enum SearchBoxButtonPosition { Left, Right }
    public class SearchBoxButton : ControlItem { public string CommandName { get; set; } public string CommandArgument { get; set; } public string AlternateText { get; set; } public SearchBoxButtonPosition Position { get; set; } }
    public class SearchContext : ItemList<SearchContextItem> { public string CssClass { get; set; } public SearchContext Items => this; public SearchContextItem SelectedItem => Find(i => i.Selected); public object DataSource { get; set; } public string DataTextField { get; set; } public string DataKeyField { get; set; } public string DataSourceID { get; set; } public bool ShowDefaultItem { get; set; } = true; public void DataBind() { } }
    public class SearchContextItem : ControlItem { public SearchContextItem() { } public SearchContextItem(string text, string key) { Text = text; Key = key; } public string Key { get; set; } public bool Selected { get; set; } }
    public class SearchBoxButtonCollection : GenericStateManagedCollection<SearchBoxButton> { }
    public class SearchBoxEventArgs : EventArgs { public string Text { get; set; } public string Value { get; set; } public IDictionary<string, object> DataItem { get; set; } }
    public delegate void SearchBoxEventHandler(object sender, SearchBoxEventArgs e);
    public class SearchBoxButtonEventArgs : EventArgs { public string Text { get; set; } public string CommandName { get; set; } public string CommandArgument { get; set; } }
    public delegate void SearchBoxButtonEventHandler(object sender, SearchBoxButtonEventArgs e);
    public class RadSearchBox : RadDataBoundControl
    {
        public string Text { get; set; }
        public string EmptyMessage { get; set; }
        public bool ShowSearchButton { get; set; } = true;
        public bool EnableAutoComplete { get; set; } = true;
        public int MinFilterLength { get; set; }
        public int MaxResultCount { get; set; }
        public SearchBoxFilter Filter { get; set; }
        public Unit DropDownWidth { get; set; }
        public SearchBoxButtonCollection Buttons { get; } = new SearchBoxButtonCollection();
        public SearchContext SearchContext { get; } = new SearchContext();
        public string DataContextKeyField { get; set; }
        public WebServiceSettings WebServiceSettings { get; } = new WebServiceSettings();
        public ITemplate DropDownItemTemplate { get; set; }
        public event SearchBoxEventHandler Search;
        public event SearchBoxButtonEventHandler ButtonCommand;
    }
    public enum SearchBoxFilter { Contains, StartsWith }

    // Form decorator, file explorer, image editor, barcode, color picker, slider, rating, binary image
    [Flags] public enum FormDecoratorDecoratedControls { None = 0, CheckBoxes = 1, RadioButtons = 2, Buttons = 4, Scrollbars = 8, Textbox = 16, Textarea = 32, Fieldset = 64, Label = 128, H4H5H6 = 256, Select = 512, Zone = 1024, GridFormDetailsViews = 2048, ValidationSummary = 4096, LoginControls = 8192, Default = 16383, All = 32767 }
    public class RadFormDecorator : RadWebControl { public FormDecoratorDecoratedControls DecoratedControls { get; set; } public string DecorationZoneID { get; set; } public bool EnableRoundedCorners { get; set; } protected override void Render(HtmlTextWriter writer) { } }
    public class RadFileExplorer : RadWebControl
    {
        public FileExplorerConfiguration Configuration { get; } = new FileExplorerConfiguration();
        public bool EnableOpenFile { get; set; } = true;
        public bool AllowPaging { get; set; }
        public int PageSize { get; set; }
        public RadGrid Grid { get; } = new RadGrid();
        public RadTreeView TreeView { get; } = new RadTreeView();
        public RadToolBar ToolBar { get; } = new RadToolBar();
        public RadAsyncUpload AsyncUpload { get; } = new RadAsyncUpload();
        public string OnClientItemSelected { get; set; }
        public event RadFileExplorerEventHandler ItemCommand;
        public string GetCallbackResult() => string.Empty;
    }
    public class RadFileExplorerEventArgs : EventArgs { public string Command { get; set; } public string Path { get; set; } public bool Cancel { get; set; } }
    public delegate void RadFileExplorerEventHandler(object sender, RadFileExplorerEventArgs e);
    public class RadImageEditor : RadWebControl
    {
        public string ImageUrl { get; set; }
        public string ToolsFile { get; set; }
        public ImageManagerDialogConfiguration ImageManager { get; } = new ImageManagerDialogConfiguration();
        public void ResetChanges() { }
        public bool EnableResize { get; set; }
        public string OnClientCommandExecuting { get; set; }
    }
    public enum BarcodeType { Code11, Code25Standard, Code25Interleaved, Code39, Code39Extended, Code93, Code93Extended, Code128, Code128A, Code128B, Code128C, EAN8, EAN13, UPCA, UPCE, QRCode, PDF417 }
    public class RadColorPicker : RadWebControl
    {
        public System.Drawing.Color SelectedColor { get; set; }
        public bool PreviewColor { get; set; } = true;
        public bool ShowIcon { get; set; }
        public bool AutoPostBack { get; set; }
        public bool KeepInScreenBounds { get; set; }
        public ColorPreset Preset { get; set; }
        public int Columns { get; set; }
        public PaletteModes PaletteModes { get; set; }
        public string OnClientColorChange { get; set; }
    }
    public enum ColorPreset { None, Default, Standard, Grayscale, Web216, ReallyWebSafe, Office, Apex, Aspect, Civic, Concourse, Equity, Flow, Foundry, Median, Metro, Module, Opulent, Oriel, Origin, Paper, Solstice, Technic, Trek, Urban, Verve }
    [Flags] public enum PaletteModes { WebPalette = 1, RGBSliders = 2, HSB = 4, HSV = 8, All = 15 }
    public enum SliderTrackPosition { Center, TopLeft, BottomRight }
    public enum SliderItemType { None, Item, Tick }
    public class RadSlider : RadWebControl
    {
        public decimal Value { get; set; }
        public decimal MinimumValue { get; set; }
        public decimal MaximumValue { get; set; } = 100;
        public decimal SmallChange { get; set; } = 1;
        public decimal LargeChange { get; set; }
        public bool AutoPostBack { get; set; }
        public Orientation Orientation { get; set; }
        public SliderTrackPosition TrackPosition { get; set; }
        public SliderItemType ItemType { get; set; }
        public string OnClientValueChanged { get; set; }
    }
    public class RadBarcode : RadWebControl { public string Text { get; set; } public BarcodeType Type { get; set; } public bool ShowText { get; set; } = true; public bool ShowChecksum { get; set; } public QRCodeSettings QRCodeSettings { get; } = new QRCodeSettings(); public System.Drawing.Image GetImage() => null; }
    public class QRCodeSettings { public int Version { get; set; } public int DotSize { get; set; } }
    public class RadBinaryImage : Image { public byte[] DataValue { get; set; } public BinaryImageResizeMode ResizeMode { get; set; } public string SavedImageName { get; set; } public string HttpHandlerUrl { get; set; } }
    public enum BinaryImageResizeMode { None, Fit, Crop }
}
