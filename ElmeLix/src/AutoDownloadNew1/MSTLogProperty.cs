namespace ElmeLix.AutoDownloadNew1 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class MSTLogProperty {
        
        private string logDateTimeField;
        
        private string logTypeField;
        
        private string logContainField;
        
        private string logUserField;
        
        private string logUserIDField;
        
        private string logFormIDField;
        
        private string logIpField;
        
        private string logPcField;
        
        private string whereClauseField;
        
        public string LogDateTime {
            get {
                return this.logDateTimeField;
            }
            set {
                this.logDateTimeField = value;
            }
        }
        
        public string LogType {
            get {
                return this.logTypeField;
            }
            set {
                this.logTypeField = value;
            }
        }
        
        public string LogContain {
            get {
                return this.logContainField;
            }
            set {
                this.logContainField = value;
            }
        }
        
        public string LogUser {
            get {
                return this.logUserField;
            }
            set {
                this.logUserField = value;
            }
        }
        
        public string LogUserID {
            get {
                return this.logUserIDField;
            }
            set {
                this.logUserIDField = value;
            }
        }
        
        public string LogFormID {
            get {
                return this.logFormIDField;
            }
            set {
                this.logFormIDField = value;
            }
        }
        
        public string LogIp {
            get {
                return this.logIpField;
            }
            set {
                this.logIpField = value;
            }
        }
        
        public string LogPc {
            get {
                return this.logPcField;
            }
            set {
                this.logPcField = value;
            }
        }
        
        public string WhereClause {
            get {
                return this.whereClauseField;
            }
            set {
                this.whereClauseField = value;
            }
        }
    }
}
