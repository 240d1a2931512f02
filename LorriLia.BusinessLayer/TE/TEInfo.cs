namespace LorriLia.BusinessLayer.TE
{
    /// <summary>
    /// TEInfo
    /// </summary>
    public class TEInfo
    {
        /// <summary>
        /// TEInfo
        /// </summary>
        public TEInfo()
        {
            int Val;
            StageId = WorkflowTypeId = Val = -1;
            Id = Val;
        }

        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// StageId
        /// </summary>
        public int StageId { get; set; }

        /// <summary>The stage a routed item stands at by default (the first, Submit stage).</summary>
        public enum Stage { Active = 1 }

        /// <summary>
        /// WorkflowTypeId
        /// </summary>
        public int WorkflowTypeId { get; set; }
    }
}
