using System;
using System.Web;
using System.Xml.Serialization;
using LorriLia.Utils;



namespace LorriLia.Service.Rest.Model.Xsd.Note
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class NewDataSetNote
    {

        private string sidField;

        private bool isLockField;

        private bool isLockFieldSpecified;

        private string tagField;

        private int noteIdField;

        private bool noteIdFieldSpecified;

        private bool isPrivateField;

        private bool isPrivateFieldSpecified;

        private string subjectField;

        private string descriptionField;

        private string createdByUserSidField;

        private string createdByUserNameField;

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

        private string noteBookSidField;

        private string noteBookNameField;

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
        public int noteId
        {
            get
            {
                return this.noteIdField;
            }
            set
            {
                this.noteIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool noteIdSpecified
        {
            get
            {
                return this.noteIdFieldSpecified;
            }
            set
            {
                this.noteIdFieldSpecified = value;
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
        public string noteBookSid
        {
            get
            {
                return this.noteBookSidField;
            }
            set
            {
                this.noteBookSidField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string noteBookName
        {
            get
            {
                return this.noteBookNameField;
            }
            set
            {
                this.noteBookNameField = value;
            }
        }
    }
}
