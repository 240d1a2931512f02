using System;

namespace LorriLia.Service.Rest.Model.Xsd.Notebook
{
    /// <summary>
    /// One notebook row of the Notebook service schema.
    /// </summary>
    [Serializable]
    public class NewDataSetNotebook
    {
        public string sid { get; set; }
        public bool isLock { get; set; }
        public string tag { get; set; }
        public string name { get; set; }
    }
}
