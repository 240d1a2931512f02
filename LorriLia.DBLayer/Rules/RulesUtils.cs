/*
 * Static helpers for rules: one maps an application type id to the metadata entity its rules act
 * on, the other fills the {{FullName}} placeholder of a title with a name looked up through
 * MetaDB.
 */
using System;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Rules;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Metabase;
using LorriLia.BusinessLayer;

namespace LorriLia.DBLayer.Rules
{
	public class RulesUtils
	{
		public RulesUtils()
		{	
		}

		public static MetaConstants.MetaEntity GetMetaEntityFromAppId(int appid)
		{

			// Only Tracker, ContactManager and Campaigns map to an entity; any other id gives
			// MetaEntity.None.
			switch(appid)
			{
				case (int)BusinessLayer.Framework.Constants.ApplicationType.Tracker:
					return MetaConstants.MetaEntity.Issue;

				case (int)BusinessLayer.Framework.Constants.ApplicationType.ContactManager:
					return MetaConstants.MetaEntity.Contact;

				case (int)BusinessLayer.Framework.Constants.ApplicationType.Campaigns:
					return MetaConstants.MetaEntity.Campaign;
				default:
					return MetaConstants.MetaEntity.None;
			}
		}

        public static string ReplaceFullName(string titleString, BusinessConstants.ObjectType objectType, int objectId)
        {
            // The name lookup runs only when the token appears; Replace then substitutes every
            // occurrence, so "{{FullName}} and {{FullName}}" shows the name twice.
            if (titleString.IndexOf("{{FullName}}") >= 0)
            {
                string fullname = new MetaDB().GetMetaRegardingName(objectType, objectId);
                titleString = titleString.Replace("{{FullName}}", fullname);
            }
            return titleString;
        }
	}
}
