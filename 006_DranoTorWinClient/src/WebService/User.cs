using System.Xml.Serialization;

#pragma warning disable 1591

namespace DranoTor.WinClient.WebService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dranotor.example/")]
    public class User {
        
        private int userIDField;
        
        private bool builtInField;
        
        private System.DateTime createdField;
        
        private int createdByField;
        
        private string firstNameField;
        
        private string lastNameField;
        
        private string emailAddressField;
        
        private string iMAddressField;
        
        private string jobTitleField;
        
        private int reportsToField;
        
        private bool isEnabledField;
        
        private bool isHiddenField;
        
        private string userNameField;
        
        private int statusIDField;
        
        private System.DateTime statusLastModField;
        
        private bool userIdleField;
        
        private System.DateTime dueBackField;
        
        private bool dueBackIgnoreTimeField;
        
        private string statusCommentsField;
        
        private int deletedByField;
        
        private System.DateTime deletedDateTimeField;
        
        private string localPwdField;
        
        private bool allowRememberPasswordField;
        
        private bool allowChangePasswordField;
        
        private bool requiresPasswordField;
        
        private string notesField;
        
        private int locationIDField;
        
        private System.DateTime startOfDayField;
        
        private System.DateTime endOfDayField;
        
        public int UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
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
        
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        public string EmailAddress {
            get {
                return this.emailAddressField;
            }
            set {
                this.emailAddressField = value;
            }
        }
        
        public string IMAddress {
            get {
                return this.iMAddressField;
            }
            set {
                this.iMAddressField = value;
            }
        }
        
        public string JobTitle {
            get {
                return this.jobTitleField;
            }
            set {
                this.jobTitleField = value;
            }
        }
        
        public int ReportsTo {
            get {
                return this.reportsToField;
            }
            set {
                this.reportsToField = value;
            }
        }
        
        public bool IsEnabled {
            get {
                return this.isEnabledField;
            }
            set {
                this.isEnabledField = value;
            }
        }
        
        public bool IsHidden {
            get {
                return this.isHiddenField;
            }
            set {
                this.isHiddenField = value;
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
        
        public int StatusID {
            get {
                return this.statusIDField;
            }
            set {
                this.statusIDField = value;
            }
        }
        
        public System.DateTime StatusLastMod {
            get {
                return this.statusLastModField;
            }
            set {
                this.statusLastModField = value;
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
        
        public string LocalPwd {
            get {
                return this.localPwdField;
            }
            set {
                this.localPwdField = value;
            }
        }
        
        public bool AllowRememberPassword {
            get {
                return this.allowRememberPasswordField;
            }
            set {
                this.allowRememberPasswordField = value;
            }
        }
        
        public bool AllowChangePassword {
            get {
                return this.allowChangePasswordField;
            }
            set {
                this.allowChangePasswordField = value;
            }
        }
        
        public bool RequiresPassword {
            get {
                return this.requiresPasswordField;
            }
            set {
                this.requiresPasswordField = value;
            }
        }
        
        public string Notes {
            get {
                return this.notesField;
            }
            set {
                this.notesField = value;
            }
        }
        
        public int LocationID {
            get {
                return this.locationIDField;
            }
            set {
                this.locationIDField = value;
            }
        }
        
        public System.DateTime StartOfDay {
            get {
                return this.startOfDayField;
            }
            set {
                this.startOfDayField = value;
            }
        }
        
        public System.DateTime EndOfDay {
            get {
                return this.endOfDayField;
            }
            set {
                this.endOfDayField = value;
            }
        }
    }
}
