namespace ASP {
    /// <remarks>The compiled markup of /General/TrackTime/TrackTimeWorkNotes.ascx; its control tree is
    /// built by the markup half of the code behind (LorriLia/General/TrackTime/TrackTimeWorkNotes.ascx.layout.cs).</remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_tracktime_tracktimeworknotes_ascx : global::LorriLia.General.TrackTime.TrackTimeWorkNotes {

        public general_tracktime_tracktimeworknotes_ascx() {
            this.AppRelativeVirtualPath = "~/General/TrackTime/TrackTimeWorkNotes.ascx";
        }
    }
}
