namespace ASP {
    using System.Web.UI;

    ///<remarks>The class representing Web UI control /te/ioboxState.ascx (compiled markup; the control has no children). Named as the pages that build it name it.</remarks>
    public class IOBoxState : global::LorriLia.TE.IOBoxState {
        private static bool @__initialized;
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public IOBoxState() {
            this.AppRelativeVirtualPath = "~/te/ioboxState.ascx";
            if ((global::ASP.IOBoxState.@__initialized == false)) {
                global::ASP.IOBoxState.@__initialized = true;
            }
        }

        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
    }
}
