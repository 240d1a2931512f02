/*
 * Carries one piece of meta information for an entity as an OCService with
 * OCServiceType.OCServiceMetaInformation, together with its list entries. Both id constructors
 * pass the entity cast to int and a second id to a three-argument base constructor. That second id
 * is either the given attrId or metaInfo.Id. The Sid, Lock, Command and Checksum overrides only
 * forward to the base.
 */
using System.Text;
using LorriLia.BusinessLayer.Service;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Service
{
    public class OCMetaInfo : OCService, IOCService
    {
        private MetaInfo _metaInfo = null;
        private MetaListInfo[] _metaLists = null;

        public OCMetaInfo()
        {
        }

        /// <summary>
        /// Sets only the base identity; MetaInfo and MetaLists stay null.
        /// </summary>
        public OCMetaInfo(MetaConstants.MetaEntity entity, int attrId)
            : base(OCServiceType.OCServiceMetaInformation, (int)entity, attrId)
        {
        }

        /// <summary>
        /// metaInfo.Id is read in the base call, so a null metaInfo throws before the fields are
        /// set. metaLists may be null.
        /// </summary>
        public OCMetaInfo(MetaConstants.MetaEntity entity, MetaInfo metaInfo, MetaListInfo[] metaLists)
            : base(OCServiceType.OCServiceMetaInformation, (int)entity, metaInfo.Id)
        {
            this._metaInfo = metaInfo;
            this._metaLists = metaLists;
        }

        public MetaInfo MetaInfo
        {
            get
            {
                return this._metaInfo;
            }
            set
            {
                this._metaInfo = value;
            }
        }

        public MetaListInfo[] MetaLists
        {
            get
            {
                return this._metaLists;
            }
            set
            {
                this._metaLists = value;
            }
        }

        public override string Sid
        {
            get
            {
                return base.Sid;
            }
            set
            {
                base.Sid = value;
            }
        }

        public override bool Lock
        {
            get
            {
                return base.Lock;
            }
            set
            {
                base.Lock = value;
            }
        }

        public override BusinessConstants.OCServiceCommand Command
        {
            get
            {
                return base.Command;
            }
            set
            {
                base.Command = value;
            }
        }

        public override string Checksum
        {
            get
            {
                return base.Checksum;
            }
            set
            {
                base.Checksum = value;
            }
        }

        /// <summary>
        /// Wraps the base text in parentheses, with a *** marker before the closing one. MetaInfo
        /// and MetaLists are not included, so this works even when they are null.
        /// </summary>
        public override string Dump()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("(");
            sb.Append(base.Dump());
            sb.Append("***");
            sb.Append(")");
            return sb.ToString();
        }
    }
}
