/*
 * Plain data holder for a saved filter: its name, privacy and ownership flags, entity, meta and
 * filter ids, a Filter.MF value and optional condition XML.
 */
using System;

namespace LorriLia.BusinessLayer.Metabase {
    public class MetaFilterInfo {
        public MetaFilterInfo() {
        }

        /// <summary>
        /// Omitting conditionXml stores an empty string, whereas the parameterless constructor
        /// leaves ConditionXml and Name null.
        /// </summary>
        public MetaFilterInfo(string name, Boolean isPrivate, Boolean isOwner, int entityId, int metaId, int filterId,  Filter.MF filter, string conditionXml="") {
            Name = name;
            IsPrivate = isPrivate;
            IsOwner = isOwner;
            EntityId = entityId;
            MetaId = metaId;
            FilterId = filterId;
            Filter = filter;
            ConditionXml = conditionXml;
        }

        public string Name { get; set; }
        public bool IsOwner { get; set; }
        public bool IsPrivate { get; set; }
        public int EntityId { get; set; }
        public int MetaId { get; set; }
        public int FilterId { get; set; }
        public Filter.MF Filter { get; set; }
        public string ConditionXml { get; set; }
    }
}
