// Stand-in for Telerik.Web.UI (a UI suite, not served): menus, tool bars, tabs, panels, trees, wizards and splitters, with the members the program calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    /// <summary>An item of a hierarchical navigation control.</summary>
    public class RadItem : ControlItem
    {
        public string NavigateUrl { get; set; }
        public string Target { get; set; }
        public bool Selected { get; set; }
        public bool Expanded { get; set; }
        public bool IsSeparator { get; set; }
        public bool PostBack { get; set; } = true;
        public string HoveredImageUrl { get; set; }
        public string DisabledImageUrl { get; set; }
        public string SelectedCssClass { get; set; }
        public string OuterCssClass { get; set; }
        public ITemplate ItemTemplate { get; set; }
        public int Level { get; set; }
        public bool EnableImageSprite { get; set; }
        public string SpriteCssClass { get; set; }
    }

    public enum MenuFlow { Horizontal, Vertical }
    public class RadMenuItem : RadItem
    {
        public RadMenuItem() { }
        public RadMenuItem(string text) { Text = text; }
        public RadMenuItem(string text, string navigateUrl) { Text = text; NavigateUrl = navigateUrl; }
        public RadMenuItemCollection Items { get; } = new RadMenuItemCollection();
        public MenuItemGroupSettings GroupSettings { get; } = new MenuItemGroupSettings();
        public RadMenu Menu { get; set; }
    }
    public class MenuItemGroupSettings { public MenuFlow Flow { get; set; } public string Width { get; set; } public string Height { get; set; } public int RepeatColumns { get; set; } = 1; public string ExpandDirection { get; set; } public int OffsetX { get; set; } public int OffsetY { get; set; } }
    public class RadMenuItemCollection : ItemList<RadMenuItem> { }
    public class RadMenuEventArgs : EventArgs { public RadMenuEventArgs(RadMenuItem item) { Item = item; } public RadMenuItem Item { get; } }
    public delegate void RadMenuEventHandler(object sender, RadMenuEventArgs e);
    public class RadMenu : RadDataBoundControl
    {
        public RadMenuItemCollection Items { get; } = new RadMenuItemCollection();
        public MenuFlow Flow { get; set; }
        public bool ClickToOpen { get; set; }
        public bool EnableRoundedCorners { get; set; }
        public bool EnableShadows { get; set; }
        public bool EnableScreenBoundaryDetection { get; set; } = true;
        public bool CausesValidation { get; set; }
        public RadMenuItem SelectedItem => Items.FirstOrDefault(i => i.Selected);
        public string SelectedValue => SelectedItem?.Value;
        public AnimationSettings ExpandAnimation { get; } = new AnimationSettings();
        public AnimationSettings CollapseAnimation { get; } = new AnimationSettings();
        public string OnClientItemClicking { get; set; }
        public string OnClientItemClicked { get; set; }
        public string OnClientShowing { get; set; }
        public string OnClientShown { get; set; }
        public event RadMenuEventHandler ItemClick;
        public event RadMenuEventHandler ItemDataBound;
        public event RadMenuEventHandler ItemCreated;
        public RadMenuItem FindItemByValue(string value) => Items.FindItemByValue(value);
        public RadMenuItem FindItemByText(string text) => Items.FindItemByText(text);
        public IList<RadMenuItem> GetAllItems() => Items.ToList();
    }
    public class RadContextMenu : RadMenu
    {
        public ContextMenuTargetCollection Targets { get; } = new ContextMenuTargetCollection();
    }
    public class ContextMenuTarget { }
    public class ContextMenuControlTarget : ContextMenuTarget { public ContextMenuControlTarget() { } public ContextMenuControlTarget(string controlID) { ControlID = controlID; } public string ControlID { get; set; } }
    public class ContextMenuTargetCollection : List<ContextMenuTarget> { }

    // Tool bar
    public enum ToolBarImagePosition { Left, Right, AboveText, BelowText }
    public class RadToolBarItem : RadItem
    {
        public ToolBarImagePosition ImagePosition { get; set; }
        public string CommandName { get; set; }
        public string CommandArgument { get; set; }
        public bool CausesValidation { get; set; } = true;
        public string ValidationGroup { get; set; }
        public string PostBackUrl { get; set; }
        public bool CheckOnClick { get; set; }
        public bool Checked { get; set; }
        public string Group { get; set; }
        public RadToolBar ToolBar => Parent as RadToolBar;
    }
    public class RadToolBarButton : RadToolBarItem
    {
        public RadToolBarButton() { }
        public RadToolBarButton(string text) { Text = text; }
        public RadToolBarButton(string text, bool isChecked, string group) { Text = text; Checked = isChecked; Group = group; }
        public new string DisabledCssClass { get; set; }
    }
    public class RadToolBarButtonCollection : ItemList<RadToolBarButton> { public RadToolBarButton FindButtonByValue(string value) => FindItemByValue(value); }
    public class RadToolBarDropDown : RadToolBarItem
    {
        public RadToolBarDropDown() { }
        public RadToolBarDropDown(string text) { Text = text; }
        public RadToolBarButtonCollection Buttons { get; } = new RadToolBarButtonCollection();
        public Unit DropDownWidth { get; set; }
        public Unit DropDownHeight { get; set; }
    }
    public class RadToolBarSplitButton : RadToolBarDropDown
    {
        public RadToolBarSplitButton() { }
        public RadToolBarSplitButton(string text) : base(text) { }
    }
    public class RadToolBarItemCollection : ItemList<RadToolBarItem> { }
    public class RadToolBarEventArgs : EventArgs { public RadToolBarEventArgs(RadToolBarItem item) { Item = item; } public RadToolBarItem Item { get; } }
    public delegate void RadToolBarEventHandler(object sender, RadToolBarEventArgs e);
    public class RadToolBar : RadDataBoundControl
    {
        public RadToolBarItemCollection Items { get; } = new RadToolBarItemCollection();
        public Orientation Orientation { get; set; }
        public bool AutoPostBack { get; set; }
        public bool EnableRoundedCorners { get; set; }
        public bool EnableShadows { get; set; }
        public bool CausesValidation { get; set; }
        public string OnClientButtonClicking { get; set; }
        public string OnClientButtonClicked { get; set; }
        public string OnClientDropDownOpening { get; set; }
        public AnimationSettings ExpandAnimation { get; } = new AnimationSettings();
        public event RadToolBarEventHandler ButtonClick;
        public event RadToolBarEventHandler ItemCreated;
        public event RadToolBarEventHandler ItemDataBound;
        public RadToolBarItem FindItemByText(string text) => Items.FindItemByText(text);
        public RadToolBarItem FindItemByValue(string value) => Items.FindItemByValue(value);
        public RadToolBarButton FindButtonByCommandName(string commandName) => GetAllButtons().FirstOrDefault(b => b.CommandName == commandName);
        public IList<RadToolBarButton> GetAllButtons() => Items.OfType<RadToolBarButton>().Concat(Items.OfType<RadToolBarDropDown>().SelectMany(d => d.Buttons)).ToList();
        public IList<RadToolBarItem> GetAllItems() => Items.ToList();
    }

    // Tabs and pages
    public enum TabStripScrollButtonsPosition { Left, Middle, Right }
    public enum TabStripAlign { Left, Center, Right, Justify }
    public enum TabStripOrientation { HorizontalTop, HorizontalBottom, VerticalLeft, VerticalRight }
    public class RadTab : RadItem
    {
        public RadTab() { }
        public RadTab(string text) { Text = text; }
        public RadTab(string text, string value) { Text = text; Value = value; }
        public RadTabCollection Tabs { get; } = new RadTabCollection();
        public string PageViewID { get; set; }
        public RadPageView PageView { get; set; }
        public bool IsBreak { get; set; }
        public void SelectParents() { Selected = true; }
    }
    public class RadTabCollection : ItemList<RadTab> { }
    public class RadTabStripEventArgs : EventArgs { public RadTabStripEventArgs(RadTab tab) { Tab = tab; } public RadTab Tab { get; } }
    public delegate void RadTabStripEventHandler(object sender, RadTabStripEventArgs e);
    public class RadTabStrip : RadDataBoundControl
    {
        public RadTabCollection Tabs { get; } = new RadTabCollection();
        public string MultiPageID { get; set; }
        public RadMultiPage MultiPage { get; set; }
        public int SelectedIndex { get { return Tabs.FindIndex(t => t.Selected); } set { for (int i = 0; i < Tabs.Count; i++) Tabs[i].Selected = i == value; } }
        public RadTab SelectedTab => Tabs.FirstOrDefault(t => t.Selected);
        public bool AutoPostBack { get; set; }
        public bool CausesValidation { get; set; }
        public bool ScrollChildren { get; set; }
        public TabStripScrollButtonsPosition ScrollButtonsPosition { get; set; }
        public TabStripAlign Align { get; set; }
        public TabStripOrientation Orientation { get; set; }
        public string OnClientTabSelecting { get; set; }
        public ITemplate TabTemplate { get; set; }
        public event RadTabStripEventHandler TabClick;
        public RadTab FindTabByValue(string value) => Tabs.FindItemByValue(value);
        public RadTab FindTabByText(string text) => Tabs.FindItemByText(text);
        public IList<RadTab> GetAllTabs() => Tabs.ToList();
    }
    public class RadPageView : WebControl, INamingContainer
    {
        public RadPageView() : base(HtmlTextWriterTag.Div) { }
        public bool Selected { get; set; }
        public string ContentUrl { get; set; }
        public int Index { get; set; }
        public RadMultiPage MultiPage => Parent as RadMultiPage;
    }
    public class PageViewCollection : IEnumerable<RadPageView>
    {
        private readonly RadMultiPage owner;
        internal PageViewCollection(RadMultiPage owner) { this.owner = owner; }
        private List<RadPageView> Views => owner.Controls.OfType<RadPageView>().ToList();
        public int Count => Views.Count;
        public RadPageView this[int index] => Views[index];
        public void Add(RadPageView view) { owner.Controls.Add(view); }
        public void Remove(RadPageView view) { owner.Controls.Remove(view); }
        public void Clear() { foreach (var v in Views) owner.Controls.Remove(v); }
        public IEnumerator<RadPageView> GetEnumerator() => Views.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
    public class RadMultiPageEventArgs : EventArgs { public RadMultiPageEventArgs(RadPageView pageView) { PageView = pageView; } public RadPageView PageView { get; } }
    public delegate void RadMultiPageEventHandler(object sender, RadMultiPageEventArgs e);
    public class RadMultiPage : WebControl, INamingContainer
    {
        public RadMultiPage() : base(HtmlTextWriterTag.Div) { }
        public PageViewCollection PageViews => new PageViewCollection(this);
        public int SelectedIndex { get; set; }
        public ScrollBars ScrollBars { get; set; }
        public event RadMultiPageEventHandler PageViewCreated;
        public RadPageView FindPageViewByID(string id) => FindControl(id) as RadPageView;
        private RadPageView FindSelected() { int i = 0; foreach (Control c in Controls) if (c is RadPageView p) { if (i++ == SelectedIndex) return p; } return null; }
    }

    // Panel bar
    public enum PanelBarExpandMode { MultipleExpandedItems, SingleExpandedItem, FullExpandedItem }
    public enum RadPanelItemImagePosition { Left, Right }
    public class RadPanelItem : RadItem
    {
        public RadPanelItem() { }
        public RadPanelItem(string text) { Text = text; }
        public RadPanelItem(string text, string navigateUrl) { Text = text; NavigateUrl = navigateUrl; }
        public RadPanelItemCollection Items { get; } = new RadPanelItemCollection();
        public ITemplate ContentTemplate { get; set; }
        public RadPanelItemImagePosition ImagePosition { get; set; }
        public RadPanelItem ParentItem { get; set; }
    }
    public class RadPanelItemCollection : ItemList<RadPanelItem> { }
    public class RadPanelBarEventArgs : EventArgs { public RadPanelBarEventArgs(RadPanelItem item) { Item = item; } public RadPanelItem Item { get; } }
    public delegate void RadPanelBarEventHandler(object sender, RadPanelBarEventArgs e);
    public class RadPanelBar : RadDataBoundControl
    {
        public RadPanelItemCollection Items { get; } = new RadPanelItemCollection();
        public PanelBarExpandMode ExpandMode { get; set; }
        public bool CausesValidation { get; set; }
        public RadPanelItem SelectedItem => Items.FirstOrDefault(i => i.Selected);
        public string OnClientItemClicking { get; set; }
        public string OnClientItemClicked { get; set; }
        public string OnClientMouseOver { get; set; }
        public string OnClientMouseOut { get; set; }
        public AnimationSettings ExpandAnimation { get; } = new AnimationSettings();
        public AnimationSettings CollapseAnimation { get; } = new AnimationSettings();
        public event RadPanelBarEventHandler ItemClick;
        public event RadPanelBarEventHandler ItemDataBound;
        public RadPanelItem FindItemByValue(string value) => Items.FindItemByValue(value);
        public RadPanelItem FindItemByText(string text) => Items.FindItemByText(text);
        public IList<RadPanelItem> GetAllItems() => Items.ToList();
    }

    // Tree
    public enum TreeNodeExpandMode { ClientSide, ServerSide, ServerSideCallBack, WebService }
    public enum TreeNodeCheckState { Unchecked, Checked, Indeterminate }
    /// <summary>A node; the controls of its template are made in it, where FindControl on the node finds them.</summary>
    public class RadTreeNode : RadItem, INamingContainer
    {
        private ITemplate nodeTemplate;
        public RadTreeNode() { }
        public RadTreeNode(string text) { Text = text; }
        public RadTreeNode(string text, string value) { Text = text; Value = value; }
        public RadTreeNode(string text, string value, string navigateUrl) { Text = text; Value = value; NavigateUrl = navigateUrl; }
        public RadTreeNodeCollection Nodes { get; } = new RadTreeNodeCollection();
        public bool Checked { get; set; }
        public bool Checkable { get; set; } = true;
        public TreeNodeCheckState CheckState { get; set; }
        public bool AllowDrag { get; set; } = true;
        public bool AllowEdit { get; set; } = true;
        public TreeNodeExpandMode ExpandMode { get; set; }
        public ITemplate NodeTemplate { get => nodeTemplate; set { nodeTemplate = value; value?.InstantiateIn(this); } }
        public string Category { get; set; }
        public RadTreeNode ParentNode { get; set; }
        public RadTreeView TreeView { get; set; }
        public string FullPath => ParentNode == null ? Text : ParentNode.FullPath + "/" + Text;
        public void ExpandParentNodes() { for (var p = ParentNode; p != null; p = p.ParentNode) p.Expanded = true; }
        public void ExpandChildNodes() { foreach (var n in Nodes) { n.Expanded = true; n.ExpandChildNodes(); } }
        public void CollapseChildNodes() { foreach (var n in Nodes) { n.Expanded = false; n.CollapseChildNodes(); } }
        public void Remove() { ParentNode?.Nodes.Remove(this); }
        public IList<RadTreeNode> GetAllNodes() => Nodes.SelectMany(n => new[] { n }.Concat(n.GetAllNodes())).ToList();
    }
    public class RadTreeNodeCollection : ItemList<RadTreeNode>
    {
        public RadTreeNodeCollection() { }
        public RadTreeNodeCollection(Control parent) { }
        public RadTreeNode FindNodeByValue(string value) => FindItemByValue(value);
        public RadTreeNode FindNodeByText(string text) => FindItemByText(text);
    }
    public class RadTreeNodeBinding : NavigationItemBinding { public int Depth { get; set; } public string DataMember { get; set; } public string ImageUrl { get; set; } public bool Expanded { get; set; } public string CssClass { get; set; } public bool Checkable { get; set; } = true; public TreeNodeExpandMode ExpandMode { get; set; } }
    public class RadTreeNodeBindingCollection : Telerik.Web.StronglyTypedStateManagedCollection<NavigationItemBinding> { }
    public class NavigationItemBinding { }
    public class RadTreeNodeEventArgs : EventArgs { public RadTreeNodeEventArgs(RadTreeNode node) { Node = node; } public RadTreeNode Node { get; } }
    public delegate void RadTreeViewEventHandler(object sender, RadTreeNodeEventArgs e);
    public class RadTreeView : RadDataBoundControl
    {
        public RadTreeNodeCollection Nodes { get; } = new RadTreeNodeCollection();
        public RadTreeNodeBindingCollection DataBindings { get; } = new RadTreeNodeBindingCollection();
        public bool CheckBoxes { get; set; }
        public bool TriStateCheckBoxes { get; set; }
        public bool CheckChildNodes { get; set; }
        public bool MultipleSelect { get; set; }
        public bool EnableDragAndDrop { get; set; }
        public bool ShowLineImages { get; set; } = true;
        public bool CausesValidation { get; set; }
        public string LoadingMessage { get; set; }
        public string OnClientNodeClicking { get; set; }
        public string OnClientNodeExpanding { get; set; }
        public string OnClientNodeCollapsing { get; set; }
        public ITemplate NodeTemplate { get; set; }
        public string OnClientContextMenuShowing { get; set; }
        /// <summary>The nodes join the control tree, so the controls of their templates take their posted values.</summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            AddNodes(this, Nodes);
        }
        private static void AddNodes(Control parent, RadTreeNodeCollection nodes) { foreach (var n in nodes) { parent.Controls.Add(n); AddNodes(n, n.Nodes); } }
        public RadTreeNode SelectedNode => GetAllNodes().FirstOrDefault(n => n.Selected);
        public string SelectedValue => SelectedNode?.Value;
        public IList<RadTreeNode> SelectedNodes => GetAllNodes().Where(n => n.Selected).ToList();
        public List<RadTreeViewContextMenu> ContextMenus { get; } = new List<RadTreeViewContextMenu>();
        public WebServiceSettings WebServiceSettings { get; } = new WebServiceSettings();
        public AnimationSettings ExpandAnimation { get; } = new AnimationSettings();
        public AnimationSettings CollapseAnimation { get; } = new AnimationSettings();
        public event RadTreeViewEventHandler NodeClick;
        public event RadTreeViewEventHandler NodeExpand;
        public IList<RadTreeNode> GetAllNodes() => Nodes.SelectMany(n => new[] { n }.Concat(n.GetAllNodes())).ToList();
        public RadTreeNode FindNodeByValue(string value) => GetAllNodes().FirstOrDefault(n => n.Value == value);
        public RadTreeNode FindNodeByText(string text) => GetAllNodes().FirstOrDefault(n => n.Text == text);
        public RadTreeNode FindNodeByAttribute(string attributeName, string value) => GetAllNodes().FirstOrDefault(n => n.Attributes[attributeName] == value);
        public void ExpandAllNodes() { foreach (var n in GetAllNodes()) n.Expanded = true; }
        public void CollapseAllNodes() { foreach (var n in GetAllNodes()) n.Expanded = false; }
        public void UncheckAllNodes() { foreach (var n in GetAllNodes()) n.Checked = false; }
        public void CheckAllNodes() { foreach (var n in GetAllNodes()) n.Checked = true; }
        public void ClearSelectedNodes() { foreach (var n in GetAllNodes()) n.Selected = false; }
        public void ClearCheckedNodes() { UncheckAllNodes(); }
        public IList<RadTreeNode> GetCheckedNodes() => GetAllNodes().Where(n => n.Checked).ToList();
    }
    public class RadTreeViewContextMenu : RadContextMenu { }

    // Wizard
    public enum RadWizardStepType { Auto, Start, Step, Finish, Complete }
    public enum RadWizardNavigationButtonsPosition { Left, Right, Bottom, Top }
    public class RadWizardStep : WebControl, INamingContainer
    {
        public RadWizardStep() : base(HtmlTextWriterTag.Div) { }
        public string Title { get; set; }
        public RadWizardStepType StepType { get; set; }
        public bool Active { get; set; }
        public bool DisplayCancelButton { get; set; }
        public bool CausesValidation { get; set; } = true;
        public string ValidationGroup { get; set; }
        public int Index { get; set; }
        public string ImageUrl { get; set; }
        public RadWizard Wizard => Parent as RadWizard;
    }
    public class RadWizardStepCollection : List<RadWizardStep> { }
    public class WizardEventArgs : EventArgs
    {
        public WizardEventArgs(int currentStepIndex, int nextStepIndex) { CurrentStepIndex = currentStepIndex; NextStepIndex = nextStepIndex; }
        public int CurrentStepIndex { get; }
        public int NextStepIndex { get; set; }
        public RadWizardStep CurrentStep { get; set; }
        public RadWizardStep NextStep { get; set; }
        public bool Cancel { get; set; }
    }
    public delegate void WizardEventHandler(object sender, WizardEventArgs e);
    public class WizardLocalization { public string Next { get; set; } public string Previous { get; set; } public string Finish { get; set; } public string Cancel { get; set; } }
    public class RadWizard : RadWebControl
    {
        public RadWizardStepCollection WizardSteps { get; } = new RadWizardStepCollection();
        public int ActiveStepIndex { get; set; }
        public RadWizardStep ActiveStep => ActiveStepIndex >= 0 && ActiveStepIndex < WizardSteps.Count ? WizardSteps[ActiveStepIndex] : null;
        public bool DisplayCancelButton { get; set; }
        public bool DisplayProgressBar { get; set; } = true;
        public RadWizardNavigationButtonsPosition NavigationButtonsPosition { get; set; }
        public WizardLocalization Localization { get; } = new WizardLocalization();
        public string OnClientButtonClicking { get; set; }
        public string OnClientButtonClicked { get; set; }
        public event WizardEventHandler NextButtonClick;
        public event WizardEventHandler PreviousButtonClick;
        public event WizardEventHandler FinishButtonClick;
        public event WizardEventHandler CancelButtonClick;
        public event WizardEventHandler NavigationBarButtonClick;
        public event EventHandler ActiveStepChanged;
    }

    // Splitter
    public enum SplitterPaneScrolling { Both, X, Y, None }
    public enum SplitBarCollapseMode { None, Forward, Backward, Both }
    public enum SplitterResizeMode { AdjacentPane, Proportional, EndPane }
    public class RadPane : WebControl, INamingContainer
    {
        public RadPane() : base(HtmlTextWriterTag.Div) { }
        public string ContentUrl { get; set; }
        public bool Collapsed { get; set; }
        public bool Locked { get; set; }
        public SplitterPaneScrolling Scrolling { get; set; }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public int MinHeight { get; set; }
        public int MaxHeight { get; set; }
        public string OnClientResized { get; set; }
    }
    public class RadSplitBar : WebControl
    {
        public SplitBarCollapseMode CollapseMode { get; set; }
        public bool EnableResize { get; set; } = true;
    }
    public class RadSplitter : RadWebControl
    {
        public Orientation Orientation { get; set; }
        public bool VisibleDuringInit { get; set; } = true;
        public int PanesBorderSize { get; set; }
        public SplitterResizeMode ResizeMode { get; set; }
        public string OnClientResized { get; set; }
        public RadPane GetPaneById(string id) => FindControl(id) as RadPane;
    }
    public class RadSlidingZone : WebControl { public bool ClickToOpen { get; set; } public string DockedPaneId { get; set; } }

    // Page layout (responsive grid)
    public class RadPageLayout : RadWebControl { public List<LayoutRow> Rows { get; } = new List<LayoutRow>(); public GridType GridType { get; set; } }
    public enum GridType { Fluid, Fixed }
    public class LayoutRow : WebControl { public LayoutRow() : base(HtmlTextWriterTag.Div) { } public List<LayoutColumn> Columns { get; } = new List<LayoutColumn>(); public RowType RowType { get; set; } public ITemplate Content { get; set; } }
    public class RadSlidingPane : RadPane { public string Title { get; set; } public bool EnableResize { get; set; } = true; public string IconUrl { get; set; } public string DockText { get; set; } }
    public enum RowType { Generic, Row, Container }
    public class LayoutColumn : WebControl
    {
        public LayoutColumn() : base(HtmlTextWriterTag.Div) { }
        public int Span { get; set; }         public int Offset { get; set; }         public int Push { get; set; }     }
    public class CompositeLayoutColumn : LayoutColumn { public List<LayoutRow> Rows { get; } = new List<LayoutRow>(); public ITemplate Content { get; set; } }
}
