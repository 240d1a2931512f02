using System;
using System.Web;
using System.Xml.Serialization;
using LorriLia.Utils;



namespace LorriLia.Service.Rest.Model.Xsd.Task
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class NewDataSetTask
    {

        private string sidField;

        private bool isLockField;

        private bool isLockFieldSpecified;

        private string tagField;

        private int taskIdField;

        private bool taskIdFieldSpecified;

        private string taskOwnerSidField;

        private string taskOwnerNameField;

        private int taskTypeIdField;

        private bool taskTypeIdFieldSpecified;

        private string taskTypeNameField;

        private int taskStatusIdField;

        private bool taskStatusIdFieldSpecified;

        private string taskStatusNameField;

        private int taskPriorityIdField;

        private bool taskPriorityIdFieldSpecified;

        private string taskPriorityNameField;

        private System.DateTime dueDateField;

        private bool dueDateFieldSpecified;

        private System.DateTime startDateField;

        private bool startDateFieldSpecified;

        private System.DateTime completionDateField;

        private bool completionDateFieldSpecified;

        private double percentCompleteField;

        private bool percentCompleteFieldSpecified;

        private int estimatedDurationField;

        private bool estimatedDurationFieldSpecified;

        private int actualDurationField;

        private bool actualDurationFieldSpecified;

        private string repeatTextInfoField;

        private bool isReminderSelectedField;

        private bool isReminderSelectedFieldSpecified;

        private string whoToRemindField;

        private System.DateTime remindAtDateTimeField;

        private bool remindAtDateTimeFieldSpecified;

        private bool isPrivateField;

        private bool isPrivateFieldSpecified;

        private string subjectField;

        private string descriptionField;

        private string createdByUserNameField;

        private string createdByUserSidField;

        private System.DateTime createdByTimestampField;

        private bool createdByTimestampFieldSpecified;

        private string modifiedByUserNameField;

        private string modifiedByUserSidField;

        private System.DateTime modifiedByTimestampField;

        private bool modifiedByTimestampFieldSpecified;

        private int parentObjectServiceTypeField;

        private bool parentObjectServiceTypeFieldSpecified;

        private string parentObjectSidField;

        private string regardingField;

        private string taskAssignmentsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sid
        {
            get
            {
                return this.sidField;
            }
            set
            {
                this.sidField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool isLock
        {
            get
            {
                return this.isLockField;
            }
            set
            {
                this.isLockField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isLockSpecified
        {
            get
            {
                return this.isLockFieldSpecified;
            }
            set
            {
                this.isLockFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tag
        {
            get
            {
                return this.tagField;
            }
            set
            {
                this.tagField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int taskId
        {
            get
            {
                return this.taskIdField;
            }
            set
            {
                this.taskIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taskIdSpecified
        {
            get
            {
                return this.taskIdFieldSpecified;
            }
            set
            {
                this.taskIdFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string taskOwnerSid
        {
            get
            {
                return this.taskOwnerSidField;
            }
            set
            {
                this.taskOwnerSidField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string taskOwnerName
        {
            get
            {
                return this.taskOwnerNameField;
            }
            set
            {
                this.taskOwnerNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int taskTypeId
        {
            get
            {
                return this.taskTypeIdField;
            }
            set
            {
                this.taskTypeIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taskTypeIdSpecified
        {
            get
            {
                return this.taskTypeIdFieldSpecified;
            }
            set
            {
                this.taskTypeIdFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string taskTypeName
        {
            get
            {
                return this.taskTypeNameField;
            }
            set
            {
                this.taskTypeNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int taskStatusId
        {
            get
            {
                return this.taskStatusIdField;
            }
            set
            {
                this.taskStatusIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taskStatusIdSpecified
        {
            get
            {
                return this.taskStatusIdFieldSpecified;
            }
            set
            {
                this.taskStatusIdFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string taskStatusName
        {
            get
            {
                return this.taskStatusNameField;
            }
            set
            {
                this.taskStatusNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int taskPriorityId
        {
            get
            {
                return this.taskPriorityIdField;
            }
            set
            {
                this.taskPriorityIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taskPriorityIdSpecified
        {
            get
            {
                return this.taskPriorityIdFieldSpecified;
            }
            set
            {
                this.taskPriorityIdFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string taskPriorityName
        {
            get
            {
                return this.taskPriorityNameField;
            }
            set
            {
                this.taskPriorityNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime dueDate
        {
            get
            {
                return this.dueDateField;
            }
            set
            {
                this.dueDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dueDateSpecified
        {
            get
            {
                return this.dueDateFieldSpecified;
            }
            set
            {
                this.dueDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime startDate
        {
            get
            {
                return this.startDateField;
            }
            set
            {
                this.startDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool startDateSpecified
        {
            get
            {
                return this.startDateFieldSpecified;
            }
            set
            {
                this.startDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime completionDate
        {
            get
            {
                return this.completionDateField;
            }
            set
            {
                this.completionDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool completionDateSpecified
        {
            get
            {
                return this.completionDateFieldSpecified;
            }
            set
            {
                this.completionDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double percentComplete
        {
            get
            {
                return this.percentCompleteField;
            }
            set
            {
                this.percentCompleteField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool percentCompleteSpecified
        {
            get
            {
                return this.percentCompleteFieldSpecified;
            }
            set
            {
                this.percentCompleteFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int estimatedDuration
        {
            get
            {
                return this.estimatedDurationField;
            }
            set
            {
                this.estimatedDurationField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool estimatedDurationSpecified
        {
            get
            {
                return this.estimatedDurationFieldSpecified;
            }
            set
            {
                this.estimatedDurationFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int actualDuration
        {
            get
            {
                return this.actualDurationField;
            }
            set
            {
                this.actualDurationField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool actualDurationSpecified
        {
            get
            {
                return this.actualDurationFieldSpecified;
            }
            set
            {
                this.actualDurationFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string repeatTextInfo
        {
            get
            {
                return this.repeatTextInfoField;
            }
            set
            {
                this.repeatTextInfoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool isReminderSelected
        {
            get
            {
                return this.isReminderSelectedField;
            }
            set
            {
                this.isReminderSelectedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isReminderSelectedSpecified
        {
            get
            {
                return this.isReminderSelectedFieldSpecified;
            }
            set
            {
                this.isReminderSelectedFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string whoToRemind
        {
            get
            {
                return this.whoToRemindField;
            }
            set
            {
                this.whoToRemindField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime remindAtDateTime
        {
            get
            {
                return this.remindAtDateTimeField;
            }
            set
            {
                this.remindAtDateTimeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool remindAtDateTimeSpecified
        {
            get
            {
                return this.remindAtDateTimeFieldSpecified;
            }
            set
            {
                this.remindAtDateTimeFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool isPrivate
        {
            get
            {
                return this.isPrivateField;
            }
            set
            {
                this.isPrivateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isPrivateSpecified
        {
            get
            {
                return this.isPrivateFieldSpecified;
            }
            set
            {
                this.isPrivateFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string subject
        {
            get
            {
                return this.subjectField;
            }
            set
            {
                this.subjectField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string createdByUserName
        {
            get
            {
                return this.createdByUserNameField;
            }
            set
            {
                this.createdByUserNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string createdByUserSid
        {
            get
            {
                return this.createdByUserSidField;
            }
            set
            {
                this.createdByUserSidField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime createdByTimestamp
        {
            get
            {
                return this.createdByTimestampField;
            }
            set
            {
                this.createdByTimestampField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createdByTimestampSpecified
        {
            get
            {
                return this.createdByTimestampFieldSpecified;
            }
            set
            {
                this.createdByTimestampFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string modifiedByUserName
        {
            get
            {
                return this.modifiedByUserNameField;
            }
            set
            {
                this.modifiedByUserNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string modifiedByUserSid
        {
            get
            {
                return this.modifiedByUserSidField;
            }
            set
            {
                this.modifiedByUserSidField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime modifiedByTimestamp
        {
            get
            {
                return this.modifiedByTimestampField;
            }
            set
            {
                this.modifiedByTimestampField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool modifiedByTimestampSpecified
        {
            get
            {
                return this.modifiedByTimestampFieldSpecified;
            }
            set
            {
                this.modifiedByTimestampFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int parentObjectServiceType
        {
            get
            {
                return this.parentObjectServiceTypeField;
            }
            set
            {
                this.parentObjectServiceTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool parentObjectServiceTypeSpecified
        {
            get
            {
                return this.parentObjectServiceTypeFieldSpecified;
            }
            set
            {
                this.parentObjectServiceTypeFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string parentObjectSid
        {
            get
            {
                return this.parentObjectSidField;
            }
            set
            {
                this.parentObjectSidField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string regarding
        {
            get
            {
                return this.regardingField;
            }
            set
            {
                this.regardingField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string taskAssignments
        {
            get
            {
                return this.taskAssignmentsField;
            }
            set
            {
                this.taskAssignmentsField = value;
            }
        }
    }
}
