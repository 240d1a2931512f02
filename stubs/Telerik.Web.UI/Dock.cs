// Stand-in for Telerik.Web.UI (a UI suite, not served): docks and dock zones, with the members the program calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public enum DockMode { Default, Floating, Docked }
    public enum DockHandle { TitleBar, Grip, None }

    public class DockCommand
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public string CssClass { get; set; }
        public bool AutoPostBack { get; set; }
        public string OnClientCommand { get; set; }
    }
    public class DockCloseCommand : DockCommand { public DockCloseCommand() { Name = "Close"; Text = "Close"; } }
    public class DockExpandCollapseCommand : DockCommand { public DockExpandCollapseCommand() { Name = "ExpandCollapse"; Text = "Expand/Collapse"; } }
    public class DockPinUnpinCommand : DockCommand { public DockPinUnpinCommand() { Name = "PinUnpin"; } }
    public class DockCommandCollection : List<DockCommand> { }

    public class DockCommandEventArgs : EventArgs { public DockCommandEventArgs(DockCommand command) { Command = command; } public DockCommand Command { get; } }
    public delegate void DockCommandEventHandler(object sender, DockCommandEventArgs e);
    public class DockPositionChangedEventArgs : EventArgs { public DockPositionChangedEventArgs(string dockZoneID, int index, bool isDragged) { DockZoneID = dockZoneID; Index = index; IsDragged = isDragged; } public string DockZoneID { get; } public int Index { get; } public bool IsDragged { get; } }
    public delegate void DockPositionChangedEventHandler(object sender, DockPositionChangedEventArgs e);

    /// <summary>The saved place and state of one dock.</summary>
    public class DockState
    {
        public string UniqueName { get; set; }
        public string DockZoneID { get; set; }
        public int Index { get; set; }
        public bool Collapsed { get; set; }
        public bool Closed { get; set; }
        public string Title { get; set; }
        public string Tag { get; set; }
        public Unit Width { get; set; }
        public Unit Height { get; set; }
    }

    /// <summary>A movable box of content: renders its content container.</summary>
    public class RadDock : RadWebControl
    {
        private readonly Panel contentContainer = new Panel();
        public string Title { get; set; }
        public string Text { get; set; }
        public string Tag { get; set; }
        public string UniqueName { get; set; }
        public string DockZoneID { get; private set; }
        public int Index { get; set; }
        public bool Collapsed { get; set; }
        public bool Closed { get; set; }
        public bool Pinned { get; set; }
        public bool Resizable { get; set; }
        public bool AutoPostBack { get; set; }
        public bool CommandsAutoPostBack { get; set; }
        public bool EnableRoundedCorners { get; set; }
        public DockMode DockMode { get; set; }
        public DockHandle DockHandle { get; set; }
        public string OnClientCommand { get; set; }
        public string OnClientDragEnd { get; set; }
        public DockCommandCollection Commands { get; } = new DockCommandCollection();
        public ITemplate ContentTemplate { get; set; }
        public Control ContentContainer => contentContainer;
        public event DockCommandEventHandler Command;
        public event DockPositionChangedEventHandler DockPositionChanged;
        /// <summary>Places the dock in the zone with the given ID.</summary>
        public void Dock(string dockZoneID) { DockZoneID = dockZoneID; }
        public void Dock(RadDockZone zone) { DockZoneID = zone?.ID; }
        public void Undock() { DockZoneID = null; }
        public DockState GetState() => new DockState { UniqueName = UniqueName ?? ID, DockZoneID = DockZoneID, Index = Index, Collapsed = Collapsed, Closed = Closed, Title = Title, Tag = Tag, Width = Width, Height = Height };
        public void ApplyState(DockState state) { DockZoneID = state.DockZoneID; Index = state.Index; Collapsed = state.Collapsed; Closed = state.Closed; Title = state.Title; Tag = state.Tag; }
        protected override void CreateChildControls() { ContentTemplate?.InstantiateIn(contentContainer); Controls.Add(contentContainer); }
    }

    public class RadDockZone : RadWebControl
    {
        public Orientation Orientation { get; set; }
        public Unit MinWidth { get; set; }
        public Unit MinHeight { get; set; }
    }


    /// <summary>Keeps track of the docks in its zones.</summary>
    public class RadDockLayout : Control, INamingContainer
    {
        public bool EnableEmbeddedSkins { get; set; } = true;
        public string Skin { get; set; }
        public List<RadDock> RegisteredDocks => Find<RadDock>(this);
        public List<DockState> GetRegisteredDocksState() => RegisteredDocks.Select(d => d.GetState()).ToList();
        public List<DockState> GetRegisteredDocksState(bool omitClosedDocks) => RegisteredDocks.Where(d => !omitClosedDocks || !d.Closed).Select(d => d.GetState()).ToList();
        private static List<T> Find<T>(Control root) where T : Control
        {
            var found = new List<T>();
            foreach (Control c in root.Controls) { if (c is T t) found.Add(t); found.AddRange(Find<T>(c)); }
            return found;
        }
    }
}
