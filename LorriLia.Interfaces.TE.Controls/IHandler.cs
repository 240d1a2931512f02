using System.Windows.Forms;

namespace LorriLia.Interfaces.TE.Controls
{
    /// <summary>
    /// One wizard step: the form shows GetPanel, passes the previous step's request to
    /// ProcessRequest, and moves on only when Validate returns true.
    /// </summary>
    public interface IHandler
    {
        void ProcessRequest(Request req);
        Request GetRequest();
        bool Validate();
        Panel GetPanel();
    }
}
