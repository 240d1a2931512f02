/*
 * Carries one entry of an activity log: the changed object and its parent with their titles, the
 * attribute, and the action with its initial and final values. It also records who acted, when and
 * in which group, plus star flags for the object, the parent and the user.
 */
using System;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Account
{
    public class ActivityTrackerInfo
    {
        private string attribute_name;
        public int ObjectTypeId { get; set; }
        public int ObjectId { get; set; }
        public string PrimaryTitle { get; set; }
        public int ParentObjectTypeId { get; set; }
        public int ParentObjectId { get; set; }
        public string ParentPrimaryTitle { get; set; }
        public int AttributeId { get; set; }
        public string AttributeName
        {
            // Underscores become spaces before ToTitleCase is applied; a value must be set first,
            // because Replace on the initial null field throws.
            get { return attribute_name.Replace("_", " ").ToTitleCase(); }
            set { attribute_name = value; }
        }
        public string Action { get; set; }
        public string Initialvalue { get; set; }
        public string Finalvalue { get; set; }
        public DateTime Date { get; set; }
        public int GroupId { get; set; }
        public int UserId { get; set; }
        public string UserFullname { get; set; }

        public string UserInitial
        {
            // Derived on each read from UserFullname.
            get { return OCString.GetInitialsFromName(UserFullname); }
        }
         
        public bool IsObjectStarred { get; set; }
        public bool IsParentStarred { get; set; }
        public bool IsUserStarred { get; set; }
    }
}
