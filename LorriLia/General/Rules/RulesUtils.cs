/*
 * Maps an application id onto the matching meta entity or security object type. Only Document,
 * Contact and Ticket are mapped; every other id gives None, so callers must handle None.
 */
using System;
using System.Web.UI;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Desktop;
using System.Web;
using BusinessConstants = LorriLia.BusinessLayer.BusinessConstants;

namespace LorriLia.General.Rules
{
    public class RulesUtils
    {
        /// <summary>
        /// Each case compares the int against an ApplicationId cast to int, so an unknown id gives
        /// MetaEntity.None rather than an error. For example, (int)ApplicationId.Contact yields
        /// MetaEntity.Contact.
        /// </summary>
        public static MetaConstants.MetaEntity GetMetaEntityFromAppId(int appid)
        {
            switch (appid)
            {
                case (int)BusinessConstants.ApplicationId.Document:
                    return MetaConstants.MetaEntity.Document;
                case (int)BusinessConstants.ApplicationId.Contact:
                    return MetaConstants.MetaEntity.Contact;
                case (int)BusinessConstants.ApplicationId.Ticket:
                    return MetaConstants.MetaEntity.Ticket;
                default:
                    return MetaConstants.MetaEntity.None;
            }
        }

        public static BusinessConstants.ObjectType GetObjectTypeFromAppId(int appid)
        {
            switch (appid)
            {
                case (int)BusinessConstants.ApplicationId.Document:
                    return BusinessConstants.ObjectType.Document;
                case (int)BusinessConstants.ApplicationId.Contact:
                    return BusinessConstants.ObjectType.Contact;
                case (int)BusinessConstants.ApplicationId.Ticket:
                    return BusinessConstants.ObjectType.Ticket;
                default:
                    return BusinessConstants.ObjectType.None;
            }
        }
	}
}
