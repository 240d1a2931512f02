using System;

namespace LorriLia.Interfaces.TE.Mapping
{
    /// <summary>
    /// One side of a mapping link: the record's Id and its display Name.
    /// </summary>
    [Serializable]
    public class TEItem
    {
        public TEItem()
        {
        }

        public TEItem(string id)
        {
            this.Id = id;
        }

        public TEItem(string id, string name)
        {
            this.Id = id;
            this.Name = name;
        }

        public string Id { get; set; }

        public string Name { get; set; }
    }
}
