/*
 * Pairs one Driver1 item with one Driver2 item. TEMapping keeps lists of these pairs and matches
 * them on the items' Ids, and also on their Names when removing.
 */
using System;

namespace LorriLia.Interfaces.TE.Mapping
{
    [Serializable]
    public class TEMapItem
    {
        private TEItem mDriver1Item = null;
        private TEItem mDriver2Item = null;
        /// <summary>
        /// Leaves both items null. XmlSerializer needs this public parameterless constructor to
        /// rebuild pairs, and a pair left empty throws inside TEMapping's lookups.
        /// </summary>
        public TEMapItem()
        {
        }

        /// <summary>
        /// Both Ids come first and both Names after them, so swapping the arguments stores a name
        /// as an Id without any error.
        /// </summary>
        public TEMapItem(string d1Id, string d2Id, string d1Name, string d2Name)
        {
            this.mDriver1Item = new TEItem(d1Id, d1Name);
            this.mDriver2Item = new TEItem(d2Id, d2Name);
        }

        public TEMapItem(string d1Id, string d2Id)
        {
            this.mDriver1Item = new TEItem(d1Id);
            this.mDriver2Item = new TEItem(d2Id);
        }

        public TEItem Driver1Item
        {
            get
            {
                return this.mDriver1Item;
            }
            set
            {
                this.mDriver1Item = value;
            }
        }

        public TEItem Driver2Item
        {
            get
            {
                return this.mDriver2Item;
            }
            set
            {
                this.mDriver2Item = value;
            }
        }
    }
}
