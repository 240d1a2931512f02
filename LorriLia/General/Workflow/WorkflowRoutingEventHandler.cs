/*
 * Declares the delegate signature for workflow routing event handlers.
 */
namespace LorriLia.General.Workflow
{
    public delegate void WorkflowRoutingEventHandler(object sender, WorkflowRoutingEventArgs wre);
}
