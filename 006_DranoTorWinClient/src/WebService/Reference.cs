namespace DranoTor.WinClient.WebService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dranotor.example/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://dranotor.example/", IsNullable=false)]
    public partial class AuthHeader : System.Web.Services.Protocols.SoapHeader {
        
        private UserIdentity userIdentityField;
        
        private string userNameField;
        
        private string passwordField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        public UserIdentity UserIdentity {
            get {
                return this.userIdentityField;
            }
            set {
                this.userIdentityField = value;
            }
        }
        
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dranotor.example/")]
    public partial class UserIdentity {
        
        private Role[] userRolesField;
        
        private Dept[] userDeptsField;
        
        private User userField;
        
        public Role[] UserRoles {
            get {
                return this.userRolesField;
            }
            set {
                this.userRolesField = value;
            }
        }
        
        public Dept[] UserDepts {
            get {
                return this.userDeptsField;
            }
            set {
                this.userDeptsField = value;
            }
        }
        
        public User User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dranotor.example/")]
    public partial class Role {
        
        private int roleIDField;
        
        private string nameField;
        
        private string descriptionField;
        
        public int RoleID {
            get {
                return this.roleIDField;
            }
            set {
                this.roleIDField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dranotor.example/")]
    public partial class SiteConfig {
        
        private int siteConfigIDField;
        
        private string nameField;
        
        private string valueField;
        
        public int SiteConfigID {
            get {
                return this.siteConfigIDField;
            }
            set {
                this.siteConfigIDField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dranotor.example/")]
    public partial class Note {
        
        private int noteIDField;
        
        private int userIDField;
        
        private System.DateTime createdField;
        
        private int createdByField;
        
        private string subjectField;
        
        private string noteTextField;
        
        private string recipientListField;
        
        private System.DateTime dateReadField;
        
        private int deletedByField;
        
        private System.DateTime deletedDateTimeField;
        
        private string senderFirstNameField;
        
        private string senderLastNameField;
        
        private System.DateTime dateSentField;
        
        private bool isDraftField;
        
        public int NoteID {
            get {
                return this.noteIDField;
            }
            set {
                this.noteIDField = value;
            }
        }
        
        public int UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        public System.DateTime Created {
            get {
                return this.createdField;
            }
            set {
                this.createdField = value;
            }
        }
        
        public int CreatedBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
            }
        }
        
        public string Subject {
            get {
                return this.subjectField;
            }
            set {
                this.subjectField = value;
            }
        }
        
        public string NoteText {
            get {
                return this.noteTextField;
            }
            set {
                this.noteTextField = value;
            }
        }
        
        public string RecipientList {
            get {
                return this.recipientListField;
            }
            set {
                this.recipientListField = value;
            }
        }
        
        public System.DateTime DateRead {
            get {
                return this.dateReadField;
            }
            set {
                this.dateReadField = value;
            }
        }
        
        public int DeletedBy {
            get {
                return this.deletedByField;
            }
            set {
                this.deletedByField = value;
            }
        }
        
        public System.DateTime DeletedDateTime {
            get {
                return this.deletedDateTimeField;
            }
            set {
                this.deletedDateTimeField = value;
            }
        }
        
        public string SenderFirstName {
            get {
                return this.senderFirstNameField;
            }
            set {
                this.senderFirstNameField = value;
            }
        }
        
        public string SenderLastName {
            get {
                return this.senderLastNameField;
            }
            set {
                this.senderLastNameField = value;
            }
        }
        
        public System.DateTime DateSent {
            get {
                return this.dateSentField;
            }
            set {
                this.dateSentField = value;
            }
        }
        
        public bool IsDraft {
            get {
                return this.isDraftField;
            }
            set {
                this.isDraftField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dranotor.example/")]
    public partial class StatusWatch {
        
        private int statusWatchIDField;
        
        private int observerUserIDField;
        
        private int subjectUserIDField;
        
        private bool observeInField;
        
        private bool observeOutField;
        
        private bool observeUnavailableField;
        
        private bool observeIgnoreIdleField;
        
        public int StatusWatchID {
            get {
                return this.statusWatchIDField;
            }
            set {
                this.statusWatchIDField = value;
            }
        }
        
        public int ObserverUserID {
            get {
                return this.observerUserIDField;
            }
            set {
                this.observerUserIDField = value;
            }
        }
        
        public int SubjectUserID {
            get {
                return this.subjectUserIDField;
            }
            set {
                this.subjectUserIDField = value;
            }
        }
        
        public bool ObserveIn {
            get {
                return this.observeInField;
            }
            set {
                this.observeInField = value;
            }
        }
        
        public bool ObserveOut {
            get {
                return this.observeOutField;
            }
            set {
                this.observeOutField = value;
            }
        }
        
        public bool ObserveUnavailable {
            get {
                return this.observeUnavailableField;
            }
            set {
                this.observeUnavailableField = value;
            }
        }
        
        public bool ObserveIgnoreIdle {
            get {
                return this.observeIgnoreIdleField;
            }
            set {
                this.observeIgnoreIdleField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dranotor.example/")]
    public partial class Status {
        
        private int statusIDField;
        
        private int statusTypeIDField;
        
        private System.DateTime createdField;
        
        private int createdByField;
        
        private string nameField;
        
        private bool builtInField;
        
        private int deletedByField;
        
        private System.DateTime deletedDateTimeField;
        
        private string statusImageNameField;
        
        private string statusTypeNameField;
        
        private string backColorField;
        
        private string foreColorField;
        
        private byte[] imageBytesField;
        
        public int StatusID {
            get {
                return this.statusIDField;
            }
            set {
                this.statusIDField = value;
            }
        }
        
        public int StatusTypeID {
            get {
                return this.statusTypeIDField;
            }
            set {
                this.statusTypeIDField = value;
            }
        }
        
        public System.DateTime Created {
            get {
                return this.createdField;
            }
            set {
                this.createdField = value;
            }
        }
        
        public int CreatedBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public bool BuiltIn {
            get {
                return this.builtInField;
            }
            set {
                this.builtInField = value;
            }
        }
        
        public int DeletedBy {
            get {
                return this.deletedByField;
            }
            set {
                this.deletedByField = value;
            }
        }
        
        public System.DateTime DeletedDateTime {
            get {
                return this.deletedDateTimeField;
            }
            set {
                this.deletedDateTimeField = value;
            }
        }
        
        public string StatusImageName {
            get {
                return this.statusImageNameField;
            }
            set {
                this.statusImageNameField = value;
            }
        }
        
        public string StatusTypeName {
            get {
                return this.statusTypeNameField;
            }
            set {
                this.statusTypeNameField = value;
            }
        }
        
        public string BackColor {
            get {
                return this.backColorField;
            }
            set {
                this.backColorField = value;
            }
        }
        
        public string ForeColor {
            get {
                return this.foreColorField;
            }
            set {
                this.foreColorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ImageBytes {
            get {
                return this.imageBytesField;
            }
            set {
                this.imageBytesField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dranotor.example/")]
    public partial class StatusType {
        
        private int statusTypeIDField;
        
        private string nameField;
        
        private string backColorField;
        
        private string foreColorField;
        
        public int StatusTypeID {
            get {
                return this.statusTypeIDField;
            }
            set {
                this.statusTypeIDField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string BackColor {
            get {
                return this.backColorField;
            }
            set {
                this.backColorField = value;
            }
        }
        
        public string ForeColor {
            get {
                return this.foreColorField;
            }
            set {
                this.foreColorField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dranotor.example/")]
    public partial class PhoneType {
        
        private int phoneTypeIDField;
        
        private System.DateTime createdField;
        
        private int createdByField;
        
        private string nameField;
        
        private string descriptionField;
        
        private int deletedByField;
        
        private System.DateTime deletedDateTimeField;
        
        private bool builtInField;
        
        public int PhoneTypeID {
            get {
                return this.phoneTypeIDField;
            }
            set {
                this.phoneTypeIDField = value;
            }
        }
        
        public System.DateTime Created {
            get {
                return this.createdField;
            }
            set {
                this.createdField = value;
            }
        }
        
        public int CreatedBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public int DeletedBy {
            get {
                return this.deletedByField;
            }
            set {
                this.deletedByField = value;
            }
        }
        
        public System.DateTime DeletedDateTime {
            get {
                return this.deletedDateTimeField;
            }
            set {
                this.deletedDateTimeField = value;
            }
        }
        
        public bool BuiltIn {
            get {
                return this.builtInField;
            }
            set {
                this.builtInField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dranotor.example/")]
    public partial class AddressType {
        
        private int addressTypeIDField;
        
        private System.DateTime createdField;
        
        private int createdByField;
        
        private string nameField;
        
        private string descriptionField;
        
        private int deletedByField;
        
        private System.DateTime deletedDateTimeField;
        
        private bool builtInField;
        
        public int AddressTypeID {
            get {
                return this.addressTypeIDField;
            }
            set {
                this.addressTypeIDField = value;
            }
        }
        
        public System.DateTime Created {
            get {
                return this.createdField;
            }
            set {
                this.createdField = value;
            }
        }
        
        public int CreatedBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public int DeletedBy {
            get {
                return this.deletedByField;
            }
            set {
                this.deletedByField = value;
            }
        }
        
        public System.DateTime DeletedDateTime {
            get {
                return this.deletedDateTimeField;
            }
            set {
                this.deletedDateTimeField = value;
            }
        }
        
        public bool BuiltIn {
            get {
                return this.builtInField;
            }
            set {
                this.builtInField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dranotor.example/")]
    public partial class Comment {
        
        private int commentIDField;
        
        private int createdByField;
        
        private System.DateTime createdField;
        
        private string commentTextField;
        
        private int userIDField;
        
        private int useCounterField;
        
        private int deletedByField;
        
        private System.DateTime deletedDateTimeField;
        
        public int CommentID {
            get {
                return this.commentIDField;
            }
            set {
                this.commentIDField = value;
            }
        }
        
        public int CreatedBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
            }
        }
        
        public System.DateTime Created {
            get {
                return this.createdField;
            }
            set {
                this.createdField = value;
            }
        }
        
        public string CommentText {
            get {
                return this.commentTextField;
            }
            set {
                this.commentTextField = value;
            }
        }
        
        public int UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        public int UseCounter {
            get {
                return this.useCounterField;
            }
            set {
                this.useCounterField = value;
            }
        }
        
        public int DeletedBy {
            get {
                return this.deletedByField;
            }
            set {
                this.deletedByField = value;
            }
        }
        
        public System.DateTime DeletedDateTime {
            get {
                return this.deletedDateTimeField;
            }
            set {
                this.deletedDateTimeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dranotor.example/")]
    public partial class UserStatusHistory {
        
        private int userStatusHistoryIDField;
        
        private string statusNameField;
        
        private int userIDField;
        
        private int statusIDField;
        
        private bool userIdleField;
        
        private System.DateTime dueBackField;
        
        private bool dueBackIgnoreTimeField;
        
        private string statusCommentsField;
        
        private System.DateTime createdField;
        
        private string nameField;
        
        private System.DateTime changeEndField;
        
        private string durationField;
        
        private string changedByField;
        
        private int createdByField;
        
        private string statusTypeNameField;
        
        public int UserStatusHistoryID {
            get {
                return this.userStatusHistoryIDField;
            }
            set {
                this.userStatusHistoryIDField = value;
            }
        }
        
        public string StatusName {
            get {
                return this.statusNameField;
            }
            set {
                this.statusNameField = value;
            }
        }
        
        public int UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        public int StatusID {
            get {
                return this.statusIDField;
            }
            set {
                this.statusIDField = value;
            }
        }
        
        public bool UserIdle {
            get {
                return this.userIdleField;
            }
            set {
                this.userIdleField = value;
            }
        }
        
        public System.DateTime DueBack {
            get {
                return this.dueBackField;
            }
            set {
                this.dueBackField = value;
            }
        }
        
        public bool DueBackIgnoreTime {
            get {
                return this.dueBackIgnoreTimeField;
            }
            set {
                this.dueBackIgnoreTimeField = value;
            }
        }
        
        public string StatusComments {
            get {
                return this.statusCommentsField;
            }
            set {
                this.statusCommentsField = value;
            }
        }
        
        public System.DateTime Created {
            get {
                return this.createdField;
            }
            set {
                this.createdField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public System.DateTime ChangeEnd {
            get {
                return this.changeEndField;
            }
            set {
                this.changeEndField = value;
            }
        }
        
        public string Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
        
        public string ChangedBy {
            get {
                return this.changedByField;
            }
            set {
                this.changedByField = value;
            }
        }
        
        public int CreatedBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
            }
        }
        
        public string StatusTypeName {
            get {
                return this.statusTypeNameField;
            }
            set {
                this.statusTypeNameField = value;
            }
        }
    }
}
