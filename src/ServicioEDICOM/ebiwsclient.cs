namespace RalleTec.ServicioEDICOM {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.broker.ebi.tcm.com/")]
    public partial class ebiMessageServerWS : object, System.ComponentModel.INotifyPropertyChanged {
        
        private object[] anyField;
        
        private ebiAttributeWS[] attributesField;
        
        private ebiAttributeWS[] bodyAttributesField;
        
        private ebiAttributeWS[] eventAttributesField;
        
        private string nameField;
        
        private string persistentIDField;
        
        private string typeField;
        
        private string versionField;
        
        private byte[] messageField;
        
        // Last in the sequence: at Order=0 the wildcard took every child element, so name and
        // message were never read.
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=9)]
        public object[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ebiAttributeWS[] attributes {
            get {
                return this.attributesField;
            }
            set {
                this.attributesField = value;
                this.RaisePropertyChanged("attributes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ebiAttributeWS[] bodyAttributes {
            get {
                return this.bodyAttributesField;
            }
            set {
                this.bodyAttributesField = value;
                this.RaisePropertyChanged("bodyAttributes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ebiAttributeWS[] eventAttributes {
            get {
                return this.eventAttributesField;
            }
            set {
                this.eventAttributesField = value;
                this.RaisePropertyChanged("eventAttributes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string persistentID {
            get {
                return this.persistentIDField;
            }
            set {
                this.persistentIDField = value;
                this.RaisePropertyChanged("persistentID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("type");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
                this.RaisePropertyChanged("version");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=8)]
        public byte[] message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
                this.RaisePropertyChanged("message");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.broker.ebi.tcm.com/")]
    public partial class ebiAttributeWS : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string nameField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.broker.ebi.tcm.com/")]
    public partial class ebiApplicationWS : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string applicationField;
        
        private string domainField;
        
        private string plataformField;
        
        private string serverField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
                this.RaisePropertyChanged("application");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string domain {
            get {
                return this.domainField;
            }
            set {
                this.domainField = value;
                this.RaisePropertyChanged("domain");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string plataform {
            get {
                return this.plataformField;
            }
            set {
                this.plataformField = value;
                this.RaisePropertyChanged("plataform");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string server {
            get {
                return this.serverField;
            }
            set {
                this.serverField = value;
                this.RaisePropertyChanged("server");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.broker.ebi.tcm.com/")]
    public partial class ebiDocumentWS : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string applicationField;
        
        private string domainField;
        
        private int fileSizeField;
        
        private string lastModifiedDateField;
        
        private string messageIdField;
        
        private string nameField;
        
        private string receptionDateField;
        
        private string referenceField;
        
        private ebiMessageServerWS schemaField;
        
        private int stateField;
        
        private string stateNameField;
        
        private int typeField;
        
        private string updateDateField;
        
        private string userField;
        
        private string applicationsubField;
        
        private System.DateTime dateField;
        
        private string idField;
        
        private string idsubField;
        
        private string messageField;
        
        private int sizeField;
        
        private ebiMessageServerWS[] messagesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
                this.RaisePropertyChanged("application");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string domain {
            get {
                return this.domainField;
            }
            set {
                this.domainField = value;
                this.RaisePropertyChanged("domain");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int fileSize {
            get {
                return this.fileSizeField;
            }
            set {
                this.fileSizeField = value;
                this.RaisePropertyChanged("fileSize");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string lastModifiedDate {
            get {
                return this.lastModifiedDateField;
            }
            set {
                this.lastModifiedDateField = value;
                this.RaisePropertyChanged("lastModifiedDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string messageId {
            get {
                return this.messageIdField;
            }
            set {
                this.messageIdField = value;
                this.RaisePropertyChanged("messageId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string receptionDate {
            get {
                return this.receptionDateField;
            }
            set {
                this.receptionDateField = value;
                this.RaisePropertyChanged("receptionDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
                this.RaisePropertyChanged("reference");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ebiMessageServerWS schema {
            get {
                return this.schemaField;
            }
            set {
                this.schemaField = value;
                this.RaisePropertyChanged("schema");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
                this.RaisePropertyChanged("state");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string stateName {
            get {
                return this.stateNameField;
            }
            set {
                this.stateNameField = value;
                this.RaisePropertyChanged("stateName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public int type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("type");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string updateDate {
            get {
                return this.updateDateField;
            }
            set {
                this.updateDateField = value;
                this.RaisePropertyChanged("updateDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string user {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
                this.RaisePropertyChanged("user");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string applicationsub {
            get {
                return this.applicationsubField;
            }
            set {
                this.applicationsubField = value;
                this.RaisePropertyChanged("applicationsub");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public System.DateTime date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
                this.RaisePropertyChanged("date");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string idsub {
            get {
                return this.idsubField;
            }
            set {
                this.idsubField = value;
                this.RaisePropertyChanged("idsub");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
                this.RaisePropertyChanged("message");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public int size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
                this.RaisePropertyChanged("size");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("messages", Order=20)]
        public ebiMessageServerWS[] messages {
            get {
                return this.messagesField;
            }
            set {
                this.messagesField = value;
                this.RaisePropertyChanged("messages");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.broker.ebi.tcm.com/")]
    public partial class ebiDocumentTraceWS : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int[] applicationStatesField;
        
        private string applicationTargetField;
        
        private string componentNameField;
        
        private string componentTypeField;
        
        private string domainTargetField;
        
        private string eventDateField;
        
        private int eventIdField;
        
        private int fileSizeField;
        
        [System.Xml.Serialization.XmlElementAttribute("applicationStates", Order=0)]
        public int[] applicationStates {
            get {
                return this.applicationStatesField;
            }
            set {
                this.applicationStatesField = value;
                this.RaisePropertyChanged("applicationStates");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string applicationTarget {
            get {
                return this.applicationTargetField;
            }
            set {
                this.applicationTargetField = value;
                this.RaisePropertyChanged("applicationTarget");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string componentName {
            get {
                return this.componentNameField;
            }
            set {
                this.componentNameField = value;
                this.RaisePropertyChanged("componentName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string componentType {
            get {
                return this.componentTypeField;
            }
            set {
                this.componentTypeField = value;
                this.RaisePropertyChanged("componentType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string domainTarget {
            get {
                return this.domainTargetField;
            }
            set {
                this.domainTargetField = value;
                this.RaisePropertyChanged("domainTarget");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string eventDate {
            get {
                return this.eventDateField;
            }
            set {
                this.eventDateField = value;
                this.RaisePropertyChanged("eventDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int eventId {
            get {
                return this.eventIdField;
            }
            set {
                this.eventIdField = value;
                this.RaisePropertyChanged("eventId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int fileSize {
            get {
                return this.fileSizeField;
            }
            set {
                this.fileSizeField = value;
                this.RaisePropertyChanged("fileSize");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.broker.ebi.tcm.com/")]
    public enum messageType {
        
        FILE,
        
        XML,
        
        TABULAR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="executeTemplate", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class executeTemplate {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string templateName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string parameters;
        
        public executeTemplate() {
        }
        
        public executeTemplate(string sessionId, string templateName, string parameters) {
            this.sessionId = sessionId;
            this.templateName = templateName;
            this.parameters = parameters;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="executeTemplateResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class executeTemplateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public bool @return;
        
        public executeTemplateResponse() {
        }
        
        public executeTemplateResponse(bool @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateTimeStamp", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class updateTimeStamp {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string id;
        
        public updateTimeStamp() {
        }
        
        public updateTimeStamp(string sessionId, string domain, string application, string id) {
            this.sessionId = sessionId;
            this.domain = domain;
            this.application = application;
            this.id = id;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateTimeStampResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class updateTimeStampResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int @return;
        
        public updateTimeStampResponse() {
        }
        
        public updateTimeStampResponse(int @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateAcquireApplication", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class updateAcquireApplication {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public int timeOut;
        
        public updateAcquireApplication() {
        }
        
        public updateAcquireApplication(string sessionId, string domain, string application, int timeOut) {
            this.sessionId = sessionId;
            this.domain = domain;
            this.application = application;
            this.timeOut = timeOut;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateAcquireApplicationResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class updateAcquireApplicationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public bool @return;
        
        public updateAcquireApplicationResponse() {
        }
        
        public updateAcquireApplicationResponse(bool @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="registerSession", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class registerSession {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string client;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string data;
        
        public registerSession() {
        }
        
        public registerSession(string client, string user, string password, string data) {
            this.client = client;
            this.user = user;
            this.password = password;
            this.data = data;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="registerSessionResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class registerSessionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string @return;
        
        public registerSessionResponse() {
        }
        
        public registerSessionResponse(string @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="rejectedPublications", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class rejectedPublications {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        public rejectedPublications() {
        }
        
        public rejectedPublications(string sessionId, string domain, string application) {
            this.sessionId = sessionId;
            this.domain = domain;
            this.application = application;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="rejectedPublicationsResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class rejectedPublicationsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        public ebiDocumentWS[] @return;
        
        public rejectedPublicationsResponse() {
        }
        
        public rejectedPublicationsResponse(ebiDocumentWS[] @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processExecuted", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class processExecuted {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string scriptId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public int scriptStatus;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string scriptDescription;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] scriptLog;
        
        public processExecuted() {
        }
        
        public processExecuted(string sessionId, string scriptId, int scriptStatus, string scriptDescription, byte[] scriptLog) {
            this.sessionId = sessionId;
            this.scriptId = scriptId;
            this.scriptStatus = scriptStatus;
            this.scriptDescription = scriptDescription;
            this.scriptLog = scriptLog;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processExecutedResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class processExecutedResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public bool @return;
        
        public processExecutedResponse() {
        }
        
        public processExecutedResponse(bool @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="subscriptionsPending", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class subscriptionsPending {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string messageID;
        
        public subscriptionsPending() {
        }
        
        public subscriptionsPending(string sessionId, string messageID) {
            this.sessionId = sessionId;
            this.messageID = messageID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="subscriptionsPendingResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class subscriptionsPendingResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int @return;
        
        public subscriptionsPendingResponse() {
        }
        
        public subscriptionsPendingResponse(int @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="messageTrace", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class messageTrace {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string messageID;
        
        public messageTrace() {
        }
        
        public messageTrace(string sessionId, string domain, string application, string messageID) {
            this.sessionId = sessionId;
            this.domain = domain;
            this.application = application;
            this.messageID = messageID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="messageTraceResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class messageTraceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        public ebiDocumentTraceWS[] @return;
        
        public messageTraceResponse() {
        }
        
        public messageTraceResponse(ebiDocumentTraceWS[] @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="confirmSubscription", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class confirmSubscription {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string messageID;
        
        public confirmSubscription() {
        }
        
        public confirmSubscription(string sessionId, string messageID) {
            this.sessionId = sessionId;
            this.messageID = messageID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="confirmSubscriptionResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class confirmSubscriptionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public bool @return;
        
        public confirmSubscriptionResponse() {
        }
        
        public confirmSubscriptionResponse(bool @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="publishDBWS", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class publishDBWS {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string clientId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string schema;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string destination;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string reference;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=8)]
        public bool delete;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string update;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=10)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string filter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=11)]
        public int duplicates;
        
        public publishDBWS() {
        }
        
        public publishDBWS(string clientId, string user, string password, string domain, string application, string schema, string destination, string reference, bool delete, string update, string filter, int duplicates) {
            this.clientId = clientId;
            this.user = user;
            this.password = password;
            this.domain = domain;
            this.application = application;
            this.schema = schema;
            this.destination = destination;
            this.reference = reference;
            this.delete = delete;
            this.update = update;
            this.filter = filter;
            this.duplicates = duplicates;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="publishDBWSResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class publishDBWSResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string @return;
        
        public publishDBWSResponse() {
        }
        
        public publishDBWSResponse(string @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="publish", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class publish {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("message", IsNullable=true)]
        public ebiMessageServerWS[] message;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string schema;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string destination;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string reference;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=7)]
        public int duplicates;
        
        public publish() {
        }
        
        public publish(string sessionId, string domain, string application, ebiMessageServerWS[] message, string schema, string destination, string reference, int duplicates) {
            this.sessionId = sessionId;
            this.domain = domain;
            this.application = application;
            this.message = message;
            this.schema = schema;
            this.destination = destination;
            this.reference = reference;
            this.duplicates = duplicates;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="publishResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class publishResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string @return;
        
        public publishResponse() {
        }
        
        public publishResponse(string @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="notifiedRejectedPublicationWS", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class notifiedRejectedPublicationWS {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string clientId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=true)]
        public string[] messageIds;
        
        public notifiedRejectedPublicationWS() {
        }
        
        public notifiedRejectedPublicationWS(string clientId, string user, string password, string domain, string application, string[] messageIds) {
            this.clientId = clientId;
            this.user = user;
            this.password = password;
            this.domain = domain;
            this.application = application;
            this.messageIds = messageIds;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="notifiedRejectedPublicationWSResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class notifiedRejectedPublicationWSResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public bool @return;
        
        public notifiedRejectedPublicationWSResponse() {
        }
        
        public notifiedRejectedPublicationWSResponse(bool @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="messageByReference", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class messageByReference {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string reference;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string applicationSource;
        
        public messageByReference() {
        }
        
        public messageByReference(string sessionId, string domain, string application, string reference, string applicationSource) {
            this.sessionId = sessionId;
            this.domain = domain;
            this.application = application;
            this.reference = reference;
            this.applicationSource = applicationSource;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="messageByReferenceResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class messageByReferenceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        public ebiDocumentWS @return;
        
        public messageByReferenceResponse() {
        }
        
        public messageByReferenceResponse(ebiDocumentWS @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getScript", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class getScript {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public int scriptId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        public getScript() {
        }
        
        public getScript(string sessionId, int scriptId, string application) {
            this.sessionId = sessionId;
            this.scriptId = scriptId;
            this.application = application;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getScriptResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class getScriptResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string @return;
        
        public getScriptResponse() {
        }
        
        public getScriptResponse(string @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="confirmSubscriptionEx", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class confirmSubscriptionEx {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=true)]
        public string[] messageIds;
        
        public confirmSubscriptionEx() {
        }
        
        public confirmSubscriptionEx(string sessionId, string domain, string application, string[] messageIds) {
            this.sessionId = sessionId;
            this.domain = domain;
            this.application = application;
            this.messageIds = messageIds;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="confirmSubscriptionExResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class confirmSubscriptionExResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int @return;
        
        public confirmSubscriptionExResponse() {
        }
        
        public confirmSubscriptionExResponse(int @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="notifiedRejectedPublication", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class notifiedRejectedPublication {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=true)]
        public string[] messageIds;
        
        public notifiedRejectedPublication() {
        }
        
        public notifiedRejectedPublication(string sessionId, string domain, string application, string[] messageIds) {
            this.sessionId = sessionId;
            this.domain = domain;
            this.application = application;
            this.messageIds = messageIds;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="notifiedRejectedPublicationResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class notifiedRejectedPublicationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public bool @return;
        
        public notifiedRejectedPublicationResponse() {
        }
        
        public notifiedRejectedPublicationResponse(bool @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getRepositoryItem", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class getRepositoryItem {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string type;
        
        public getRepositoryItem() {
        }
        
        public getRepositoryItem(string sessionId, string domain, string application, string name, string type) {
            this.sessionId = sessionId;
            this.domain = domain;
            this.application = application;
            this.name = name;
            this.type = type;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getRepositoryItemResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class getRepositoryItemResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        public ebiMessageServerWS @return;
        
        public getRepositoryItemResponse() {
        }
        
        public getRepositoryItemResponse(ebiMessageServerWS @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="confirmedPublications", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class confirmedPublications {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        public confirmedPublications() {
        }
        
        public confirmedPublications(string sessionId, string domain, string application) {
            this.sessionId = sessionId;
            this.domain = domain;
            this.application = application;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="confirmedPublicationsResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class confirmedPublicationsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        public ebiDocumentWS[] @return;
        
        public confirmedPublicationsResponse() {
        }
        
        public confirmedPublicationsResponse(ebiDocumentWS[] @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="subscription", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class subscription {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string schema;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public int maxSubscriptions;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=true)]
        public string[] messageIds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        public bool noChangeState;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string transaction;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=8)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=true)]
        public string[] reference;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=9)]
        public bool keepFileName;
        
        public subscription() {
        }
        
        public subscription(string sessionId, string domain, string application, string schema, int maxSubscriptions, string[] messageIds, bool noChangeState, string transaction, string[] reference, bool keepFileName) {
            this.sessionId = sessionId;
            this.domain = domain;
            this.application = application;
            this.schema = schema;
            this.maxSubscriptions = maxSubscriptions;
            this.messageIds = messageIds;
            this.noChangeState = noChangeState;
            this.transaction = transaction;
            this.reference = reference;
            this.keepFileName = keepFileName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="subscriptionResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class subscriptionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        public ebiDocumentWS[] @return;
        
        public subscriptionResponse() {
        }
        
        public subscriptionResponse(ebiDocumentWS[] @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="fileFound", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class fileFound {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string file;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string processId;
        
        public fileFound() {
        }
        
        public fileFound(string sessionId, string file, string processId) {
            this.sessionId = sessionId;
            this.file = file;
            this.processId = processId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="fileFoundResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class fileFoundResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public bool @return;
        
        public fileFoundResponse() {
        }
        
        public fileFoundResponse(bool @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="releaseApplication", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class releaseApplication {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        public releaseApplication() {
        }
        
        public releaseApplication(string sessionId, string domain, string application) {
            this.sessionId = sessionId;
            this.domain = domain;
            this.application = application;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="releaseApplicationResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class releaseApplicationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public bool @return;
        
        public releaseApplicationResponse() {
        }
        
        public releaseApplicationResponse(bool @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="acquireApplication", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class acquireApplication {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public int timeOut;
        
        public acquireApplication() {
        }
        
        public acquireApplication(string sessionId, string domain, string application, int timeOut) {
            this.sessionId = sessionId;
            this.domain = domain;
            this.application = application;
            this.timeOut = timeOut;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="acquireApplicationResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class acquireApplicationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int @return;
        
        public acquireApplicationResponse() {
        }
        
        public acquireApplicationResponse(int @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="subscriptionsList", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class subscriptionsList {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string schema;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public int maxSubscriptions;
        
        public subscriptionsList() {
        }
        
        public subscriptionsList(string sessionId, string domain, string application, string schema, int maxSubscriptions) {
            this.sessionId = sessionId;
            this.domain = domain;
            this.application = application;
            this.schema = schema;
            this.maxSubscriptions = maxSubscriptions;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="subscriptionsListResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class subscriptionsListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        public ebiDocumentWS[] @return;
        
        public subscriptionsListResponse() {
        }
        
        public subscriptionsListResponse(ebiDocumentWS[] @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="notifiedPublication", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class notifiedPublication {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=true)]
        public string[] messageIds;
        
        public notifiedPublication() {
        }
        
        public notifiedPublication(string sessionId, string[] messageIds) {
            this.sessionId = sessionId;
            this.messageIds = messageIds;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="notifiedPublicationResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class notifiedPublicationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public bool @return;
        
        public notifiedPublicationResponse() {
        }
        
        public notifiedPublicationResponse(bool @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="transformAndPublishWS", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class transformAndPublishWS {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string clientId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string transformation;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=true)]
        public ebiAttributeWS[] profile;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string filter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string schema;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string destination;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=10)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string reference;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=11)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=true)]
        public ebiMessageServerWS[] messages;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=12)]
        public int duplicates;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=13)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string mask;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=14)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string maskOut;
        
        public transformAndPublishWS() {
        }
        
        public transformAndPublishWS(string clientId, string user, string password, string domain, string application, string transformation, ebiAttributeWS[] profile, string filter, string schema, string destination, string reference, ebiMessageServerWS[] messages, int duplicates, string mask, string maskOut) {
            this.clientId = clientId;
            this.user = user;
            this.password = password;
            this.domain = domain;
            this.application = application;
            this.transformation = transformation;
            this.profile = profile;
            this.filter = filter;
            this.schema = schema;
            this.destination = destination;
            this.reference = reference;
            this.messages = messages;
            this.duplicates = duplicates;
            this.mask = mask;
            this.maskOut = maskOut;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="transformAndPublishWSResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class transformAndPublishWSResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        public ebiMessageServerWS[] @return;
        
        public transformAndPublishWSResponse() {
        }
        
        public transformAndPublishWSResponse(ebiMessageServerWS[] @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getMessage", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class getMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string messageId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public int messageType;
        
        public getMessage() {
        }
        
        public getMessage(string sessionId, string domain, string application, string messageId, int messageType) {
            this.sessionId = sessionId;
            this.domain = domain;
            this.application = application;
            this.messageId = messageId;
            this.messageType = messageType;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getMessageResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class getMessageResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        public ebiMessageServerWS[] @return;
        
        public getMessageResponse() {
        }
        
        public getMessageResponse(ebiMessageServerWS[] @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="confirmedPublicationsWS", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class confirmedPublicationsWS {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string clientId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        public confirmedPublicationsWS() {
        }
        
        public confirmedPublicationsWS(string clientId, string user, string password, string domain, string application) {
            this.clientId = clientId;
            this.user = user;
            this.password = password;
            this.domain = domain;
            this.application = application;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="confirmedPublicationsWSResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class confirmedPublicationsWSResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        public ebiDocumentWS[] @return;
        
        public confirmedPublicationsWSResponse() {
        }
        
        public confirmedPublicationsWSResponse(ebiDocumentWS[] @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="messageReference", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class messageReference {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string messageId;
        
        public messageReference() {
        }
        
        public messageReference(string sessionId, string domain, string application, string messageId) {
            this.sessionId = sessionId;
            this.domain = domain;
            this.application = application;
            this.messageId = messageId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="messageReferenceResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class messageReferenceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string @return;
        
        public messageReferenceResponse() {
        }
        
        public messageReferenceResponse(string @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="confirmSubscriptionWS", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class confirmSubscriptionWS {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string clientId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=true)]
        public string[] messageIds;
        
        public confirmSubscriptionWS() {
        }
        
        public confirmSubscriptionWS(string clientId, string user, string password, string domain, string application, string[] messageIds) {
            this.clientId = clientId;
            this.user = user;
            this.password = password;
            this.domain = domain;
            this.application = application;
            this.messageIds = messageIds;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="confirmSubscriptionWSResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class confirmSubscriptionWSResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int @return;
        
        public confirmSubscriptionWSResponse() {
        }
        
        public confirmSubscriptionWSResponse(int @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="executeScript", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class executeScript {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string scriptName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string processId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        public int scriptLanguage;
        
        public executeScript() {
        }
        
        public executeScript(string sessionId, string domain, string application, string scriptName, string processId, int scriptLanguage) {
            this.sessionId = sessionId;
            this.domain = domain;
            this.application = application;
            this.scriptName = scriptName;
            this.processId = processId;
            this.scriptLanguage = scriptLanguage;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="executeScriptResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class executeScriptResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string @return;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string processId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public int scriptLanguage;
        
        public executeScriptResponse() {
        }
        
        public executeScriptResponse(string @return, string processId, int scriptLanguage) {
            this.@return = @return;
            this.processId = processId;
            this.scriptLanguage = scriptLanguage;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="isAlive", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class isAlive {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        public isAlive() {
        }
        
        public isAlive(string sessionId) {
            this.sessionId = sessionId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="isAliveResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class isAliveResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public bool @return;
        
        public isAliveResponse() {
        }
        
        public isAliveResponse(bool @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="endSession", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class endSession {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string arg0;
        
        public endSession() {
        }
        
        public endSession(string arg0) {
            this.arg0 = arg0;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="endSessionResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class endSessionResponse {
        
        public endSessionResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="executeInlineScript", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class executeInlineScript {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string script;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute("messagesIn", IsNullable=true)]
        public ebiMessageServerWS[] messagesIn;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string appTransSource;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string profile;
        
        public executeInlineScript() {
        }
        
        public executeInlineScript(string sessionId, string domain, string application, string script, ebiMessageServerWS[] messagesIn, string appTransSource, string profile) {
            this.sessionId = sessionId;
            this.domain = domain;
            this.application = application;
            this.script = script;
            this.messagesIn = messagesIn;
            this.appTransSource = appTransSource;
            this.profile = profile;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="executeInlineScriptResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class executeInlineScriptResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        public ebiMessageServerWS[] @return;
        
        public executeInlineScriptResponse() {
        }
        
        public executeInlineScriptResponse(ebiMessageServerWS[] @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setDocumentProperty", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class setDocumentProperty {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=true)]
        public string[] messageIds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string property;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string newValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string transaction;
        
        public setDocumentProperty() {
        }
        
        public setDocumentProperty(string sessionId, string domain, string application, string[] messageIds, string property, string newValue, string transaction) {
            this.sessionId = sessionId;
            this.domain = domain;
            this.application = application;
            this.messageIds = messageIds;
            this.property = property;
            this.newValue = newValue;
            this.transaction = transaction;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setDocumentPropertyResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class setDocumentPropertyResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public bool @return;
        
        public setDocumentPropertyResponse() {
        }
        
        public setDocumentPropertyResponse(bool @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="nextCounterValue", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class nextCounterValue {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string name;
        
        public nextCounterValue() {
        }
        
        public nextCounterValue(string sessionId, string domain, string application, string name) {
            this.sessionId = sessionId;
            this.domain = domain;
            this.application = application;
            this.name = name;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="nextCounterValueResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class nextCounterValueResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int @return;
        
        public nextCounterValueResponse() {
        }
        
        public nextCounterValueResponse(int @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="beginTrans", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class beginTrans {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public int timeoutSec;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string description;
        
        public beginTrans() {
        }
        
        public beginTrans(string sessionId, int timeoutSec, string description) {
            this.sessionId = sessionId;
            this.timeoutSec = timeoutSec;
            this.description = description;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="beginTransResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class beginTransResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string @return;
        
        public beginTransResponse() {
        }
        
        public beginTransResponse(string @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="schemaFiles", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class schemaFiles {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string schema;
        
        public schemaFiles() {
        }
        
        public schemaFiles(string sessionId, string domain, string application, string schema) {
            this.sessionId = sessionId;
            this.domain = domain;
            this.application = application;
            this.schema = schema;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="schemaFilesResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class schemaFilesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=true)]
        public string[] @return;
        
        public schemaFilesResponse() {
        }
        
        public schemaFilesResponse(string[] @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="remoteSQL", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class remoteSQL {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string connectString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string passwordE;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sql;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sqlE;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=true)]
        public string[] parameters;
        
        public remoteSQL() {
        }
        
        public remoteSQL(string sessionId, string connectString, string user, string passwordE, string sql, string sqlE, string[] parameters) {
            this.sessionId = sessionId;
            this.connectString = connectString;
            this.user = user;
            this.passwordE = passwordE;
            this.sql = sql;
            this.sqlE = sqlE;
            this.parameters = parameters;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="remoteSQLResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class remoteSQLResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string @return;
        
        public remoteSQLResponse() {
        }
        
        public remoteSQLResponse(string @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="release", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class release {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string id;
        
        public release() {
        }
        
        public release(string sessionId, string domain, string application, string id) {
            this.sessionId = sessionId;
            this.domain = domain;
            this.application = application;
            this.id = id;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="releaseResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class releaseResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int @return;
        
        public releaseResponse() {
        }
        
        public releaseResponse(int @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="transformAndPublish", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class transformAndPublish {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string transformation;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=true)]
        public ebiAttributeWS[] profile;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string filter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string schema;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string destination;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string reference;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=9)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=true)]
        public ebiMessageServerWS[] messages;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=10)]
        public int duplicates;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=11)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string mask;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=12)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string maskOut;
        
        public transformAndPublish() {
        }
        
        public transformAndPublish(string sessionId, string domain, string application, string transformation, ebiAttributeWS[] profile, string filter, string schema, string destination, string reference, ebiMessageServerWS[] messages, int duplicates, string mask, string maskOut) {
            this.sessionId = sessionId;
            this.domain = domain;
            this.application = application;
            this.transformation = transformation;
            this.profile = profile;
            this.filter = filter;
            this.schema = schema;
            this.destination = destination;
            this.reference = reference;
            this.messages = messages;
            this.duplicates = duplicates;
            this.mask = mask;
            this.maskOut = maskOut;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="transformAndPublishResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class transformAndPublishResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        public ebiMessageServerWS[] @return;
        
        public transformAndPublishResponse() {
        }
        
        public transformAndPublishResponse(ebiMessageServerWS[] @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="subsAndReport", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class subsAndReport {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string schema;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string report;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string type;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        public bool mergeResults;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dynamicFilter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=8)]
        public int maxSubscriptions;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string transaction;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=10)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=true)]
        public string[] reference;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=11)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string profile;
        
        public subsAndReport() {
        }
        
        public subsAndReport(string sessionId, string domain, string application, string schema, string report, string type, bool mergeResults, string dynamicFilter, int maxSubscriptions, string transaction, string[] reference, string profile) {
            this.sessionId = sessionId;
            this.domain = domain;
            this.application = application;
            this.schema = schema;
            this.report = report;
            this.type = type;
            this.mergeResults = mergeResults;
            this.dynamicFilter = dynamicFilter;
            this.maxSubscriptions = maxSubscriptions;
            this.transaction = transaction;
            this.reference = reference;
            this.profile = profile;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="subsAndReportResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class subsAndReportResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        public ebiDocumentWS[] @return;
        
        public subsAndReportResponse() {
        }
        
        public subsAndReportResponse(ebiDocumentWS[] @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="transformationWS", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class transformationWS {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string clientId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string transformation;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=true)]
        public ebiMessageServerWS[] messagesIn;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string filter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=8)]
        public bool mapFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string profile;
        
        public transformationWS() {
        }
        
        public transformationWS(string clientId, string user, string password, string domain, string application, string transformation, ebiMessageServerWS[] messagesIn, string filter, bool mapFormat, string profile) {
            this.clientId = clientId;
            this.user = user;
            this.password = password;
            this.domain = domain;
            this.application = application;
            this.transformation = transformation;
            this.messagesIn = messagesIn;
            this.filter = filter;
            this.mapFormat = mapFormat;
            this.profile = profile;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="transformationWSResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class transformationWSResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        public ebiMessageServerWS[] @return;
        
        public transformationWSResponse() {
        }
        
        public transformationWSResponse(ebiMessageServerWS[] @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="rollbackTrans", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class rollbackTrans {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string transactionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public bool KeepTransaction;
        
        public rollbackTrans() {
        }
        
        public rollbackTrans(string sessionId, string transactionId, bool KeepTransaction) {
            this.sessionId = sessionId;
            this.transactionId = transactionId;
            this.KeepTransaction = KeepTransaction;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="rollbackTransResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class rollbackTransResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public bool @return;
        
        public rollbackTransResponse() {
        }
        
        public rollbackTransResponse(bool @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="acquire", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class acquire {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string description;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        public int timeOut;
        
        public acquire() {
        }
        
        public acquire(string sessionId, string domain, string application, string id, string description, int timeOut) {
            this.sessionId = sessionId;
            this.domain = domain;
            this.application = application;
            this.id = id;
            this.description = description;
            this.timeOut = timeOut;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="acquireResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class acquireResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int @return;
        
        public acquireResponse() {
        }
        
        public acquireResponse(int @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="transformation", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class transformation {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string transformation1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=true)]
        public ebiMessageServerWS[] messagesIn;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string filter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        public bool generateLog;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string appTransSource;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=8)]
        public bool mapFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string profile;
        
        public transformation() {
        }
        
        public transformation(string sessionId, string domain, string application, string transformation1, ebiMessageServerWS[] messagesIn, string filter, bool generateLog, string appTransSource, bool mapFormat, string profile) {
            this.sessionId = sessionId;
            this.domain = domain;
            this.application = application;
            this.transformation1 = transformation1;
            this.messagesIn = messagesIn;
            this.filter = filter;
            this.generateLog = generateLog;
            this.appTransSource = appTransSource;
            this.mapFormat = mapFormat;
            this.profile = profile;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="transformationResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class transformationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        public ebiMessageServerWS[] @return;
        
        public transformationResponse() {
        }
        
        public transformationResponse(ebiMessageServerWS[] @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="messageInfo", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class messageInfo {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string messageID;
        
        public messageInfo() {
        }
        
        public messageInfo(string sessionId, string domain, string application, string messageID) {
            this.sessionId = sessionId;
            this.domain = domain;
            this.application = application;
            this.messageID = messageID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="messageInfoResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class messageInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        public ebiDocumentWS @return;
        
        public messageInfoResponse() {
        }
        
        public messageInfoResponse(ebiDocumentWS @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="publishDestination", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class publishDestination {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string schema;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string messageID;
        
        public publishDestination() {
        }
        
        public publishDestination(string sessionId, string domain, string application, string schema, string messageID) {
            this.sessionId = sessionId;
            this.domain = domain;
            this.application = application;
            this.schema = schema;
            this.messageID = messageID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="publishDestinationResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class publishDestinationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string @return;
        
        public publishDestinationResponse() {
        }
        
        public publishDestinationResponse(string @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateTimeStampTimeOut", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class updateTimeStampTimeOut {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public int timeOut;
        
        public updateTimeStampTimeOut() {
        }
        
        public updateTimeStampTimeOut(string sessionId, string domain, string application, string id, int timeOut) {
            this.sessionId = sessionId;
            this.domain = domain;
            this.application = application;
            this.id = id;
            this.timeOut = timeOut;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateTimeStampTimeOutResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class updateTimeStampTimeOutResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int @return;
        
        public updateTimeStampTimeOutResponse() {
        }
        
        public updateTimeStampTimeOutResponse(int @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="subsAndTransform", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class subsAndTransform {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string schema;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string transformation;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string filter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        public bool generateLog;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=7)]
        public int maxSubscriptions;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=8)]
        public bool mapFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string transaction;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=10)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=true)]
        public string[] reference;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=11)]
        public bool keepFileName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=12)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string profile;
        
        public subsAndTransform() {
        }
        
        public subsAndTransform(string sessionId, string domain, string application, string schema, string transformation, string filter, bool generateLog, int maxSubscriptions, bool mapFormat, string transaction, string[] reference, bool keepFileName, string profile) {
            this.sessionId = sessionId;
            this.domain = domain;
            this.application = application;
            this.schema = schema;
            this.transformation = transformation;
            this.filter = filter;
            this.generateLog = generateLog;
            this.maxSubscriptions = maxSubscriptions;
            this.mapFormat = mapFormat;
            this.transaction = transaction;
            this.reference = reference;
            this.keepFileName = keepFileName;
            this.profile = profile;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="subsAndTransformResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class subsAndTransformResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        public ebiDocumentWS[] @return;
        
        public subsAndTransformResponse() {
        }
        
        public subsAndTransformResponse(ebiDocumentWS[] @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getBrokerSources", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class getBrokerSources {
        
        public getBrokerSources() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getBrokerSourcesResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class getBrokerSourcesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=true)]
        public string[] @return;
        
        public getBrokerSourcesResponse() {
        }
        
        public getBrokerSourcesResponse(string[] @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="putRepositoryItem", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class putRepositoryItem {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string type;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string description;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ebiMessageServerWS message;
        
        public putRepositoryItem() {
        }
        
        public putRepositoryItem(string sessionId, string domain, string application, string name, string type, string description, ebiMessageServerWS message) {
            this.sessionId = sessionId;
            this.domain = domain;
            this.application = application;
            this.name = name;
            this.type = type;
            this.description = description;
            this.message = message;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="putRepositoryItemResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class putRepositoryItemResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int @return;
        
        public putRepositoryItemResponse() {
        }
        
        public putRepositoryItemResponse(int @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="notifiedPublicationWS", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class notifiedPublicationWS {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string clientId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=true)]
        public string[] messageIds;
        
        public notifiedPublicationWS() {
        }
        
        public notifiedPublicationWS(string clientId, string user, string password, string domain, string application, string[] messageIds) {
            this.clientId = clientId;
            this.user = user;
            this.password = password;
            this.domain = domain;
            this.application = application;
            this.messageIds = messageIds;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="notifiedPublicationWSResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class notifiedPublicationWSResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public bool @return;
        
        public notifiedPublicationWSResponse() {
        }
        
        public notifiedPublicationWSResponse(bool @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getConfigApplication", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class getConfigApplication {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string qualifier;
        
        public getConfigApplication() {
        }
        
        public getConfigApplication(string sessionId, string domain, string application, string qualifier) {
            this.sessionId = sessionId;
            this.domain = domain;
            this.application = application;
            this.qualifier = qualifier;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getConfigApplicationResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class getConfigApplicationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string @return;
        
        public getConfigApplicationResponse() {
        }
        
        public getConfigApplicationResponse(string @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processShouldExecuted", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class processShouldExecuted {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        public processShouldExecuted() {
        }
        
        public processShouldExecuted(string sessionId) {
            this.sessionId = sessionId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processShouldExecutedResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class processShouldExecutedResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=true)]
        public string[] @return;
        
        public processShouldExecutedResponse() {
        }
        
        public processShouldExecutedResponse(string[] @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="commitTrans", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class commitTrans {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string transactionId;
        
        public commitTrans() {
        }
        
        public commitTrans(string sessionId, string transactionId) {
            this.sessionId = sessionId;
            this.transactionId = transactionId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="commitTransResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class commitTransResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public bool @return;
        
        public commitTransResponse() {
        }
        
        public commitTransResponse(bool @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="rejectedPublicationsWS", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class rejectedPublicationsWS {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string clientId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        public rejectedPublicationsWS() {
        }
        
        public rejectedPublicationsWS(string clientId, string user, string password, string domain, string application) {
            this.clientId = clientId;
            this.user = user;
            this.password = password;
            this.domain = domain;
            this.application = application;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="rejectedPublicationsWSResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class rejectedPublicationsWSResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        public ebiDocumentWS[] @return;
        
        public rejectedPublicationsWSResponse() {
        }
        
        public rejectedPublicationsWSResponse(ebiDocumentWS[] @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getSchema", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class getSchema {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string schema;
        
        public getSchema() {
        }
        
        public getSchema(string sessionId, string domain, string application, string schema) {
            this.sessionId = sessionId;
            this.domain = domain;
            this.application = application;
            this.schema = schema;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getSchemaResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class getSchemaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        public ebiMessageServerWS @return;
        
        public getSchemaResponse() {
        }
        
        public getSchemaResponse(ebiMessageServerWS @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="subscriptionWS", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class subscriptionWS {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string clientId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string schema;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string transformation;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=7)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=true)]
        public string[] reference;
        
        public subscriptionWS() {
        }
        
        public subscriptionWS(string clientId, string user, string password, string domain, string application, string schema, string transformation, string[] reference) {
            this.clientId = clientId;
            this.user = user;
            this.password = password;
            this.domain = domain;
            this.application = application;
            this.schema = schema;
            this.transformation = transformation;
            this.reference = reference;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="subscriptionWSResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class subscriptionWSResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        public ebiDocumentWS[] @return;
        
        public subscriptionWSResponse() {
        }
        
        public subscriptionWSResponse(ebiDocumentWS[] @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="remoteAdpterSQLResult", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class remoteAdpterSQLResult {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string processId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sqlResult;
        
        public remoteAdpterSQLResult() {
        }
        
        public remoteAdpterSQLResult(string sessionId, string processId, string sqlResult) {
            this.sessionId = sessionId;
            this.processId = processId;
            this.sqlResult = sqlResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="remoteAdpterSQLResultResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class remoteAdpterSQLResultResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int @return;
        
        public remoteAdpterSQLResultResponse() {
        }
        
        public remoteAdpterSQLResultResponse(int @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="applicationList", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class applicationList {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        public applicationList() {
        }
        
        public applicationList(string sessionId, string domain) {
            this.sessionId = sessionId;
            this.domain = domain;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="applicationListResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class applicationListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        public ebiApplicationWS[] @return;
        
        public applicationListResponse() {
        }
        
        public applicationListResponse(ebiApplicationWS[] @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCounterValue", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class getCounterValue {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string name;
        
        public getCounterValue() {
        }
        
        public getCounterValue(string sessionId, string domain, string application, string name) {
            this.sessionId = sessionId;
            this.domain = domain;
            this.application = application;
            this.name = name;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCounterValueResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class getCounterValueResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int @return;
        
        public getCounterValueResponse() {
        }
        
        public getCounterValueResponse(int @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="rejectSubscriptionWS", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class rejectSubscriptionWS {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string clientId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=true)]
        public string[] messageIds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string info;
        
        public rejectSubscriptionWS() {
        }
        
        public rejectSubscriptionWS(string clientId, string user, string password, string domain, string application, string[] messageIds, string info) {
            this.clientId = clientId;
            this.user = user;
            this.password = password;
            this.domain = domain;
            this.application = application;
            this.messageIds = messageIds;
            this.info = info;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="rejectSubscriptionWSResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class rejectSubscriptionWSResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int @return;
        
        public rejectSubscriptionWSResponse() {
        }
        
        public rejectSubscriptionWSResponse(int @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setDocumentState", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class setDocumentState {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=true)]
        public string[] messageIds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public int state;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string transaction;
        
        public setDocumentState() {
        }
        
        public setDocumentState(string sessionId, string domain, string application, string[] messageIds, int state, string transaction) {
            this.sessionId = sessionId;
            this.domain = domain;
            this.application = application;
            this.messageIds = messageIds;
            this.state = state;
            this.transaction = transaction;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setDocumentStateResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class setDocumentStateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public bool @return;
        
        public setDocumentStateResponse() {
        }
        
        public setDocumentStateResponse(bool @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="activeProcess", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class activeProcess {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string processId;
        
        public activeProcess() {
        }
        
        public activeProcess(string sessionId, string processId) {
            this.sessionId = sessionId;
            this.processId = processId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="activeProcessResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class activeProcessResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public bool @return;
        
        public activeProcessResponse() {
        }
        
        public activeProcessResponse(bool @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="rejectSubscription", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class rejectSubscription {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=true)]
        public string[] messageIds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string info;
        
        public rejectSubscription() {
        }
        
        public rejectSubscription(string sessionId, string domain, string application, string[] messageIds, string info) {
            this.sessionId = sessionId;
            this.domain = domain;
            this.application = application;
            this.messageIds = messageIds;
            this.info = info;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="rejectSubscriptionResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class rejectSubscriptionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int @return;
        
        public rejectSubscriptionResponse() {
        }
        
        public rejectSubscriptionResponse(int @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="documentList", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class documentList {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string schema;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=true)]
        public string[] messageIds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string reference;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        public int type;
        
        public documentList() {
        }
        
        public documentList(string sessionId, string domain, string application, string schema, string[] messageIds, string reference, int type) {
            this.sessionId = sessionId;
            this.domain = domain;
            this.application = application;
            this.schema = schema;
            this.messageIds = messageIds;
            this.reference = reference;
            this.type = type;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="documentListResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class documentListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        public ebiDocumentWS[] @return;
        
        public documentListResponse() {
        }
        
        public documentListResponse(ebiDocumentWS[] @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="documentDeleteOld", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class documentDeleteOld {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string schema;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public int minuteOld;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        public bool onlyFinnalState;
        
        public documentDeleteOld() {
        }
        
        public documentDeleteOld(string sessionId, string domain, string application, string schema, int minuteOld, bool onlyFinnalState) {
            this.sessionId = sessionId;
            this.domain = domain;
            this.application = application;
            this.schema = schema;
            this.minuteOld = minuteOld;
            this.onlyFinnalState = onlyFinnalState;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="documentDeleteOldResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class documentDeleteOldResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public int @return;
        
        public documentDeleteOldResponse() {
        }
        
        public documentDeleteOldResponse(int @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="publishWS", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class publishWS {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string clientId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string domain;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string schema;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string destination;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string reference;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=8)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=true)]
        public ebiMessageServerWS[] messages;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=9)]
        public int duplicates;
        
        public publishWS() {
        }
        
        public publishWS(string clientId, string user, string password, string domain, string application, string schema, string destination, string reference, ebiMessageServerWS[] messages, int duplicates) {
            this.clientId = clientId;
            this.user = user;
            this.password = password;
            this.domain = domain;
            this.application = application;
            this.schema = schema;
            this.destination = destination;
            this.reference = reference;
            this.messages = messages;
            this.duplicates = duplicates;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9310.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="publishWSResponse", WrapperNamespace="http://ws.broker.ebi.tcm.com/", IsWrapped=true)]
    public partial class publishWSResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string @return;
        
        public publishWSResponse() {
        }
        
        public publishWSResponse(string @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class EBIBrokerWebServiceV2Client : System.ServiceModel.ClientBase<EBIBrokerWebServiceV2>, EBIBrokerWebServiceV2 {
        
        public EBIBrokerWebServiceV2Client() {
        }
        
        public EBIBrokerWebServiceV2Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public EBIBrokerWebServiceV2Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EBIBrokerWebServiceV2Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EBIBrokerWebServiceV2Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        executeTemplateResponse EBIBrokerWebServiceV2.executeTemplate(executeTemplate request) {
            return base.Channel.executeTemplate(request);
        }
        
        public bool executeTemplate(string sessionId, string templateName, string parameters) {
            executeTemplate inValue = new executeTemplate();
            inValue.sessionId = sessionId;
            inValue.templateName = templateName;
            inValue.parameters = parameters;
            executeTemplateResponse retVal = ((EBIBrokerWebServiceV2)(this)).executeTemplate(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<executeTemplateResponse> EBIBrokerWebServiceV2.executeTemplateAsync(executeTemplate request) {
            return base.Channel.executeTemplateAsync(request);
        }
        
        public System.Threading.Tasks.Task<executeTemplateResponse> executeTemplateAsync(string sessionId, string templateName, string parameters) {
            executeTemplate inValue = new executeTemplate();
            inValue.sessionId = sessionId;
            inValue.templateName = templateName;
            inValue.parameters = parameters;
            return ((EBIBrokerWebServiceV2)(this)).executeTemplateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateTimeStampResponse EBIBrokerWebServiceV2.updateTimeStamp(updateTimeStamp request) {
            return base.Channel.updateTimeStamp(request);
        }
        
        public int updateTimeStamp(string sessionId, string domain, string application, string id) {
            updateTimeStamp inValue = new updateTimeStamp();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.id = id;
            updateTimeStampResponse retVal = ((EBIBrokerWebServiceV2)(this)).updateTimeStamp(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<updateTimeStampResponse> EBIBrokerWebServiceV2.updateTimeStampAsync(updateTimeStamp request) {
            return base.Channel.updateTimeStampAsync(request);
        }
        
        public System.Threading.Tasks.Task<updateTimeStampResponse> updateTimeStampAsync(string sessionId, string domain, string application, string id) {
            updateTimeStamp inValue = new updateTimeStamp();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.id = id;
            return ((EBIBrokerWebServiceV2)(this)).updateTimeStampAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateAcquireApplicationResponse EBIBrokerWebServiceV2.updateAcquireApplication(updateAcquireApplication request) {
            return base.Channel.updateAcquireApplication(request);
        }
        
        public bool updateAcquireApplication(string sessionId, string domain, string application, int timeOut) {
            updateAcquireApplication inValue = new updateAcquireApplication();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.timeOut = timeOut;
            updateAcquireApplicationResponse retVal = ((EBIBrokerWebServiceV2)(this)).updateAcquireApplication(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<updateAcquireApplicationResponse> EBIBrokerWebServiceV2.updateAcquireApplicationAsync(updateAcquireApplication request) {
            return base.Channel.updateAcquireApplicationAsync(request);
        }
        
        public System.Threading.Tasks.Task<updateAcquireApplicationResponse> updateAcquireApplicationAsync(string sessionId, string domain, string application, int timeOut) {
            updateAcquireApplication inValue = new updateAcquireApplication();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.timeOut = timeOut;
            return ((EBIBrokerWebServiceV2)(this)).updateAcquireApplicationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        registerSessionResponse EBIBrokerWebServiceV2.registerSession(registerSession request) {
            return base.Channel.registerSession(request);
        }
        
        public string registerSession(string client, string user, string password, string data) {
            registerSession inValue = new registerSession();
            inValue.client = client;
            inValue.user = user;
            inValue.password = password;
            inValue.data = data;
            registerSessionResponse retVal = ((EBIBrokerWebServiceV2)(this)).registerSession(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<registerSessionResponse> EBIBrokerWebServiceV2.registerSessionAsync(registerSession request) {
            return base.Channel.registerSessionAsync(request);
        }
        
        public System.Threading.Tasks.Task<registerSessionResponse> registerSessionAsync(string client, string user, string password, string data) {
            registerSession inValue = new registerSession();
            inValue.client = client;
            inValue.user = user;
            inValue.password = password;
            inValue.data = data;
            return ((EBIBrokerWebServiceV2)(this)).registerSessionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        rejectedPublicationsResponse EBIBrokerWebServiceV2.rejectedPublications(rejectedPublications request) {
            return base.Channel.rejectedPublications(request);
        }
        
        public ebiDocumentWS[] rejectedPublications(string sessionId, string domain, string application) {
            rejectedPublications inValue = new rejectedPublications();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            rejectedPublicationsResponse retVal = ((EBIBrokerWebServiceV2)(this)).rejectedPublications(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<rejectedPublicationsResponse> EBIBrokerWebServiceV2.rejectedPublicationsAsync(rejectedPublications request) {
            return base.Channel.rejectedPublicationsAsync(request);
        }
        
        public System.Threading.Tasks.Task<rejectedPublicationsResponse> rejectedPublicationsAsync(string sessionId, string domain, string application) {
            rejectedPublications inValue = new rejectedPublications();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            return ((EBIBrokerWebServiceV2)(this)).rejectedPublicationsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processExecutedResponse EBIBrokerWebServiceV2.processExecuted(processExecuted request) {
            return base.Channel.processExecuted(request);
        }
        
        public bool processExecuted(string sessionId, string scriptId, int scriptStatus, string scriptDescription, byte[] scriptLog) {
            processExecuted inValue = new processExecuted();
            inValue.sessionId = sessionId;
            inValue.scriptId = scriptId;
            inValue.scriptStatus = scriptStatus;
            inValue.scriptDescription = scriptDescription;
            inValue.scriptLog = scriptLog;
            processExecutedResponse retVal = ((EBIBrokerWebServiceV2)(this)).processExecuted(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<processExecutedResponse> EBIBrokerWebServiceV2.processExecutedAsync(processExecuted request) {
            return base.Channel.processExecutedAsync(request);
        }
        
        public System.Threading.Tasks.Task<processExecutedResponse> processExecutedAsync(string sessionId, string scriptId, int scriptStatus, string scriptDescription, byte[] scriptLog) {
            processExecuted inValue = new processExecuted();
            inValue.sessionId = sessionId;
            inValue.scriptId = scriptId;
            inValue.scriptStatus = scriptStatus;
            inValue.scriptDescription = scriptDescription;
            inValue.scriptLog = scriptLog;
            return ((EBIBrokerWebServiceV2)(this)).processExecutedAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        subscriptionsPendingResponse EBIBrokerWebServiceV2.subscriptionsPending(subscriptionsPending request) {
            return base.Channel.subscriptionsPending(request);
        }
        
        public int subscriptionsPending(string sessionId, string messageID) {
            subscriptionsPending inValue = new subscriptionsPending();
            inValue.sessionId = sessionId;
            inValue.messageID = messageID;
            subscriptionsPendingResponse retVal = ((EBIBrokerWebServiceV2)(this)).subscriptionsPending(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<subscriptionsPendingResponse> EBIBrokerWebServiceV2.subscriptionsPendingAsync(subscriptionsPending request) {
            return base.Channel.subscriptionsPendingAsync(request);
        }
        
        public System.Threading.Tasks.Task<subscriptionsPendingResponse> subscriptionsPendingAsync(string sessionId, string messageID) {
            subscriptionsPending inValue = new subscriptionsPending();
            inValue.sessionId = sessionId;
            inValue.messageID = messageID;
            return ((EBIBrokerWebServiceV2)(this)).subscriptionsPendingAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        messageTraceResponse EBIBrokerWebServiceV2.messageTrace(messageTrace request) {
            return base.Channel.messageTrace(request);
        }
        
        public ebiDocumentTraceWS[] messageTrace(string sessionId, string domain, string application, string messageID) {
            messageTrace inValue = new messageTrace();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.messageID = messageID;
            messageTraceResponse retVal = ((EBIBrokerWebServiceV2)(this)).messageTrace(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<messageTraceResponse> EBIBrokerWebServiceV2.messageTraceAsync(messageTrace request) {
            return base.Channel.messageTraceAsync(request);
        }
        
        public System.Threading.Tasks.Task<messageTraceResponse> messageTraceAsync(string sessionId, string domain, string application, string messageID) {
            messageTrace inValue = new messageTrace();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.messageID = messageID;
            return ((EBIBrokerWebServiceV2)(this)).messageTraceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        confirmSubscriptionResponse EBIBrokerWebServiceV2.confirmSubscription(confirmSubscription request) {
            return base.Channel.confirmSubscription(request);
        }
        
        public bool confirmSubscription(string sessionId, string messageID) {
            confirmSubscription inValue = new confirmSubscription();
            inValue.sessionId = sessionId;
            inValue.messageID = messageID;
            confirmSubscriptionResponse retVal = ((EBIBrokerWebServiceV2)(this)).confirmSubscription(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<confirmSubscriptionResponse> EBIBrokerWebServiceV2.confirmSubscriptionAsync(confirmSubscription request) {
            return base.Channel.confirmSubscriptionAsync(request);
        }
        
        public System.Threading.Tasks.Task<confirmSubscriptionResponse> confirmSubscriptionAsync(string sessionId, string messageID) {
            confirmSubscription inValue = new confirmSubscription();
            inValue.sessionId = sessionId;
            inValue.messageID = messageID;
            return ((EBIBrokerWebServiceV2)(this)).confirmSubscriptionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        publishDBWSResponse EBIBrokerWebServiceV2.publishDBWS(publishDBWS request) {
            return base.Channel.publishDBWS(request);
        }
        
        public string publishDBWS(string clientId, string user, string password, string domain, string application, string schema, string destination, string reference, bool delete, string update, string filter, int duplicates) {
            publishDBWS inValue = new publishDBWS();
            inValue.clientId = clientId;
            inValue.user = user;
            inValue.password = password;
            inValue.domain = domain;
            inValue.application = application;
            inValue.schema = schema;
            inValue.destination = destination;
            inValue.reference = reference;
            inValue.delete = delete;
            inValue.update = update;
            inValue.filter = filter;
            inValue.duplicates = duplicates;
            publishDBWSResponse retVal = ((EBIBrokerWebServiceV2)(this)).publishDBWS(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<publishDBWSResponse> EBIBrokerWebServiceV2.publishDBWSAsync(publishDBWS request) {
            return base.Channel.publishDBWSAsync(request);
        }
        
        public System.Threading.Tasks.Task<publishDBWSResponse> publishDBWSAsync(string clientId, string user, string password, string domain, string application, string schema, string destination, string reference, bool delete, string update, string filter, int duplicates) {
            publishDBWS inValue = new publishDBWS();
            inValue.clientId = clientId;
            inValue.user = user;
            inValue.password = password;
            inValue.domain = domain;
            inValue.application = application;
            inValue.schema = schema;
            inValue.destination = destination;
            inValue.reference = reference;
            inValue.delete = delete;
            inValue.update = update;
            inValue.filter = filter;
            inValue.duplicates = duplicates;
            return ((EBIBrokerWebServiceV2)(this)).publishDBWSAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        publishResponse EBIBrokerWebServiceV2.publish(publish request) {
            return base.Channel.publish(request);
        }
        
        public string publish(string sessionId, string domain, string application, ebiMessageServerWS[] message, string schema, string destination, string reference, int duplicates) {
            publish inValue = new publish();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.message = message;
            inValue.schema = schema;
            inValue.destination = destination;
            inValue.reference = reference;
            inValue.duplicates = duplicates;
            publishResponse retVal = ((EBIBrokerWebServiceV2)(this)).publish(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<publishResponse> EBIBrokerWebServiceV2.publishAsync(publish request) {
            return base.Channel.publishAsync(request);
        }
        
        public System.Threading.Tasks.Task<publishResponse> publishAsync(string sessionId, string domain, string application, ebiMessageServerWS[] message, string schema, string destination, string reference, int duplicates) {
            publish inValue = new publish();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.message = message;
            inValue.schema = schema;
            inValue.destination = destination;
            inValue.reference = reference;
            inValue.duplicates = duplicates;
            return ((EBIBrokerWebServiceV2)(this)).publishAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        notifiedRejectedPublicationWSResponse EBIBrokerWebServiceV2.notifiedRejectedPublicationWS(notifiedRejectedPublicationWS request) {
            return base.Channel.notifiedRejectedPublicationWS(request);
        }
        
        public bool notifiedRejectedPublicationWS(string clientId, string user, string password, string domain, string application, string[] messageIds) {
            notifiedRejectedPublicationWS inValue = new notifiedRejectedPublicationWS();
            inValue.clientId = clientId;
            inValue.user = user;
            inValue.password = password;
            inValue.domain = domain;
            inValue.application = application;
            inValue.messageIds = messageIds;
            notifiedRejectedPublicationWSResponse retVal = ((EBIBrokerWebServiceV2)(this)).notifiedRejectedPublicationWS(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<notifiedRejectedPublicationWSResponse> EBIBrokerWebServiceV2.notifiedRejectedPublicationWSAsync(notifiedRejectedPublicationWS request) {
            return base.Channel.notifiedRejectedPublicationWSAsync(request);
        }
        
        public System.Threading.Tasks.Task<notifiedRejectedPublicationWSResponse> notifiedRejectedPublicationWSAsync(string clientId, string user, string password, string domain, string application, string[] messageIds) {
            notifiedRejectedPublicationWS inValue = new notifiedRejectedPublicationWS();
            inValue.clientId = clientId;
            inValue.user = user;
            inValue.password = password;
            inValue.domain = domain;
            inValue.application = application;
            inValue.messageIds = messageIds;
            return ((EBIBrokerWebServiceV2)(this)).notifiedRejectedPublicationWSAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        messageByReferenceResponse EBIBrokerWebServiceV2.messageByReference(messageByReference request) {
            return base.Channel.messageByReference(request);
        }
        
        public ebiDocumentWS messageByReference(string sessionId, string domain, string application, string reference, string applicationSource) {
            messageByReference inValue = new messageByReference();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.reference = reference;
            inValue.applicationSource = applicationSource;
            messageByReferenceResponse retVal = ((EBIBrokerWebServiceV2)(this)).messageByReference(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<messageByReferenceResponse> EBIBrokerWebServiceV2.messageByReferenceAsync(messageByReference request) {
            return base.Channel.messageByReferenceAsync(request);
        }
        
        public System.Threading.Tasks.Task<messageByReferenceResponse> messageByReferenceAsync(string sessionId, string domain, string application, string reference, string applicationSource) {
            messageByReference inValue = new messageByReference();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.reference = reference;
            inValue.applicationSource = applicationSource;
            return ((EBIBrokerWebServiceV2)(this)).messageByReferenceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getScriptResponse EBIBrokerWebServiceV2.getScript(getScript request) {
            return base.Channel.getScript(request);
        }
        
        public string getScript(string sessionId, int scriptId, string application) {
            getScript inValue = new getScript();
            inValue.sessionId = sessionId;
            inValue.scriptId = scriptId;
            inValue.application = application;
            getScriptResponse retVal = ((EBIBrokerWebServiceV2)(this)).getScript(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getScriptResponse> EBIBrokerWebServiceV2.getScriptAsync(getScript request) {
            return base.Channel.getScriptAsync(request);
        }
        
        public System.Threading.Tasks.Task<getScriptResponse> getScriptAsync(string sessionId, int scriptId, string application) {
            getScript inValue = new getScript();
            inValue.sessionId = sessionId;
            inValue.scriptId = scriptId;
            inValue.application = application;
            return ((EBIBrokerWebServiceV2)(this)).getScriptAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        confirmSubscriptionExResponse EBIBrokerWebServiceV2.confirmSubscriptionEx(confirmSubscriptionEx request) {
            return base.Channel.confirmSubscriptionEx(request);
        }
        
        public int confirmSubscriptionEx(string sessionId, string domain, string application, string[] messageIds) {
            confirmSubscriptionEx inValue = new confirmSubscriptionEx();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.messageIds = messageIds;
            confirmSubscriptionExResponse retVal = ((EBIBrokerWebServiceV2)(this)).confirmSubscriptionEx(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<confirmSubscriptionExResponse> EBIBrokerWebServiceV2.confirmSubscriptionExAsync(confirmSubscriptionEx request) {
            return base.Channel.confirmSubscriptionExAsync(request);
        }
        
        public System.Threading.Tasks.Task<confirmSubscriptionExResponse> confirmSubscriptionExAsync(string sessionId, string domain, string application, string[] messageIds) {
            confirmSubscriptionEx inValue = new confirmSubscriptionEx();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.messageIds = messageIds;
            return ((EBIBrokerWebServiceV2)(this)).confirmSubscriptionExAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        notifiedRejectedPublicationResponse EBIBrokerWebServiceV2.notifiedRejectedPublication(notifiedRejectedPublication request) {
            return base.Channel.notifiedRejectedPublication(request);
        }
        
        public bool notifiedRejectedPublication(string sessionId, string domain, string application, string[] messageIds) {
            notifiedRejectedPublication inValue = new notifiedRejectedPublication();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.messageIds = messageIds;
            notifiedRejectedPublicationResponse retVal = ((EBIBrokerWebServiceV2)(this)).notifiedRejectedPublication(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<notifiedRejectedPublicationResponse> EBIBrokerWebServiceV2.notifiedRejectedPublicationAsync(notifiedRejectedPublication request) {
            return base.Channel.notifiedRejectedPublicationAsync(request);
        }
        
        public System.Threading.Tasks.Task<notifiedRejectedPublicationResponse> notifiedRejectedPublicationAsync(string sessionId, string domain, string application, string[] messageIds) {
            notifiedRejectedPublication inValue = new notifiedRejectedPublication();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.messageIds = messageIds;
            return ((EBIBrokerWebServiceV2)(this)).notifiedRejectedPublicationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getRepositoryItemResponse EBIBrokerWebServiceV2.getRepositoryItem(getRepositoryItem request) {
            return base.Channel.getRepositoryItem(request);
        }
        
        public ebiMessageServerWS getRepositoryItem(string sessionId, string domain, string application, string name, string type) {
            getRepositoryItem inValue = new getRepositoryItem();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.name = name;
            inValue.type = type;
            getRepositoryItemResponse retVal = ((EBIBrokerWebServiceV2)(this)).getRepositoryItem(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getRepositoryItemResponse> EBIBrokerWebServiceV2.getRepositoryItemAsync(getRepositoryItem request) {
            return base.Channel.getRepositoryItemAsync(request);
        }
        
        public System.Threading.Tasks.Task<getRepositoryItemResponse> getRepositoryItemAsync(string sessionId, string domain, string application, string name, string type) {
            getRepositoryItem inValue = new getRepositoryItem();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.name = name;
            inValue.type = type;
            return ((EBIBrokerWebServiceV2)(this)).getRepositoryItemAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        confirmedPublicationsResponse EBIBrokerWebServiceV2.confirmedPublications(confirmedPublications request) {
            return base.Channel.confirmedPublications(request);
        }
        
        public ebiDocumentWS[] confirmedPublications(string sessionId, string domain, string application) {
            confirmedPublications inValue = new confirmedPublications();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            confirmedPublicationsResponse retVal = ((EBIBrokerWebServiceV2)(this)).confirmedPublications(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<confirmedPublicationsResponse> EBIBrokerWebServiceV2.confirmedPublicationsAsync(confirmedPublications request) {
            return base.Channel.confirmedPublicationsAsync(request);
        }
        
        public System.Threading.Tasks.Task<confirmedPublicationsResponse> confirmedPublicationsAsync(string sessionId, string domain, string application) {
            confirmedPublications inValue = new confirmedPublications();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            return ((EBIBrokerWebServiceV2)(this)).confirmedPublicationsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        subscriptionResponse EBIBrokerWebServiceV2.subscription(subscription request) {
            return base.Channel.subscription(request);
        }
        
        public ebiDocumentWS[] subscription(string sessionId, string domain, string application, string schema, int maxSubscriptions, string[] messageIds, bool noChangeState, string transaction, string[] reference, bool keepFileName) {
            subscription inValue = new subscription();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.schema = schema;
            inValue.maxSubscriptions = maxSubscriptions;
            inValue.messageIds = messageIds;
            inValue.noChangeState = noChangeState;
            inValue.transaction = transaction;
            inValue.reference = reference;
            inValue.keepFileName = keepFileName;
            subscriptionResponse retVal = ((EBIBrokerWebServiceV2)(this)).subscription(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<subscriptionResponse> EBIBrokerWebServiceV2.subscriptionAsync(subscription request) {
            return base.Channel.subscriptionAsync(request);
        }
        
        public System.Threading.Tasks.Task<subscriptionResponse> subscriptionAsync(string sessionId, string domain, string application, string schema, int maxSubscriptions, string[] messageIds, bool noChangeState, string transaction, string[] reference, bool keepFileName) {
            subscription inValue = new subscription();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.schema = schema;
            inValue.maxSubscriptions = maxSubscriptions;
            inValue.messageIds = messageIds;
            inValue.noChangeState = noChangeState;
            inValue.transaction = transaction;
            inValue.reference = reference;
            inValue.keepFileName = keepFileName;
            return ((EBIBrokerWebServiceV2)(this)).subscriptionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        fileFoundResponse EBIBrokerWebServiceV2.fileFound(fileFound request) {
            return base.Channel.fileFound(request);
        }
        
        public bool fileFound(string sessionId, string file, string processId) {
            fileFound inValue = new fileFound();
            inValue.sessionId = sessionId;
            inValue.file = file;
            inValue.processId = processId;
            fileFoundResponse retVal = ((EBIBrokerWebServiceV2)(this)).fileFound(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<fileFoundResponse> EBIBrokerWebServiceV2.fileFoundAsync(fileFound request) {
            return base.Channel.fileFoundAsync(request);
        }
        
        public System.Threading.Tasks.Task<fileFoundResponse> fileFoundAsync(string sessionId, string file, string processId) {
            fileFound inValue = new fileFound();
            inValue.sessionId = sessionId;
            inValue.file = file;
            inValue.processId = processId;
            return ((EBIBrokerWebServiceV2)(this)).fileFoundAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        releaseApplicationResponse EBIBrokerWebServiceV2.releaseApplication(releaseApplication request) {
            return base.Channel.releaseApplication(request);
        }
        
        public bool releaseApplication(string sessionId, string domain, string application) {
            releaseApplication inValue = new releaseApplication();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            releaseApplicationResponse retVal = ((EBIBrokerWebServiceV2)(this)).releaseApplication(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<releaseApplicationResponse> EBIBrokerWebServiceV2.releaseApplicationAsync(releaseApplication request) {
            return base.Channel.releaseApplicationAsync(request);
        }
        
        public System.Threading.Tasks.Task<releaseApplicationResponse> releaseApplicationAsync(string sessionId, string domain, string application) {
            releaseApplication inValue = new releaseApplication();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            return ((EBIBrokerWebServiceV2)(this)).releaseApplicationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        acquireApplicationResponse EBIBrokerWebServiceV2.acquireApplication(acquireApplication request) {
            return base.Channel.acquireApplication(request);
        }
        
        public int acquireApplication(string sessionId, string domain, string application, int timeOut) {
            acquireApplication inValue = new acquireApplication();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.timeOut = timeOut;
            acquireApplicationResponse retVal = ((EBIBrokerWebServiceV2)(this)).acquireApplication(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<acquireApplicationResponse> EBIBrokerWebServiceV2.acquireApplicationAsync(acquireApplication request) {
            return base.Channel.acquireApplicationAsync(request);
        }
        
        public System.Threading.Tasks.Task<acquireApplicationResponse> acquireApplicationAsync(string sessionId, string domain, string application, int timeOut) {
            acquireApplication inValue = new acquireApplication();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.timeOut = timeOut;
            return ((EBIBrokerWebServiceV2)(this)).acquireApplicationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        subscriptionsListResponse EBIBrokerWebServiceV2.subscriptionsList(subscriptionsList request) {
            return base.Channel.subscriptionsList(request);
        }
        
        public ebiDocumentWS[] subscriptionsList(string sessionId, string domain, string application, string schema, int maxSubscriptions) {
            subscriptionsList inValue = new subscriptionsList();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.schema = schema;
            inValue.maxSubscriptions = maxSubscriptions;
            subscriptionsListResponse retVal = ((EBIBrokerWebServiceV2)(this)).subscriptionsList(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<subscriptionsListResponse> EBIBrokerWebServiceV2.subscriptionsListAsync(subscriptionsList request) {
            return base.Channel.subscriptionsListAsync(request);
        }
        
        public System.Threading.Tasks.Task<subscriptionsListResponse> subscriptionsListAsync(string sessionId, string domain, string application, string schema, int maxSubscriptions) {
            subscriptionsList inValue = new subscriptionsList();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.schema = schema;
            inValue.maxSubscriptions = maxSubscriptions;
            return ((EBIBrokerWebServiceV2)(this)).subscriptionsListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        notifiedPublicationResponse EBIBrokerWebServiceV2.notifiedPublication(notifiedPublication request) {
            return base.Channel.notifiedPublication(request);
        }
        
        public bool notifiedPublication(string sessionId, string[] messageIds) {
            notifiedPublication inValue = new notifiedPublication();
            inValue.sessionId = sessionId;
            inValue.messageIds = messageIds;
            notifiedPublicationResponse retVal = ((EBIBrokerWebServiceV2)(this)).notifiedPublication(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<notifiedPublicationResponse> EBIBrokerWebServiceV2.notifiedPublicationAsync(notifiedPublication request) {
            return base.Channel.notifiedPublicationAsync(request);
        }
        
        public System.Threading.Tasks.Task<notifiedPublicationResponse> notifiedPublicationAsync(string sessionId, string[] messageIds) {
            notifiedPublication inValue = new notifiedPublication();
            inValue.sessionId = sessionId;
            inValue.messageIds = messageIds;
            return ((EBIBrokerWebServiceV2)(this)).notifiedPublicationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        transformAndPublishWSResponse EBIBrokerWebServiceV2.transformAndPublishWS(transformAndPublishWS request) {
            return base.Channel.transformAndPublishWS(request);
        }
        
        public ebiMessageServerWS[] transformAndPublishWS(string clientId, string user, string password, string domain, string application, string transformation, ebiAttributeWS[] profile, string filter, string schema, string destination, string reference, ebiMessageServerWS[] messages, int duplicates, string mask, string maskOut) {
            transformAndPublishWS inValue = new transformAndPublishWS();
            inValue.clientId = clientId;
            inValue.user = user;
            inValue.password = password;
            inValue.domain = domain;
            inValue.application = application;
            inValue.transformation = transformation;
            inValue.profile = profile;
            inValue.filter = filter;
            inValue.schema = schema;
            inValue.destination = destination;
            inValue.reference = reference;
            inValue.messages = messages;
            inValue.duplicates = duplicates;
            inValue.mask = mask;
            inValue.maskOut = maskOut;
            transformAndPublishWSResponse retVal = ((EBIBrokerWebServiceV2)(this)).transformAndPublishWS(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<transformAndPublishWSResponse> EBIBrokerWebServiceV2.transformAndPublishWSAsync(transformAndPublishWS request) {
            return base.Channel.transformAndPublishWSAsync(request);
        }
        
        public System.Threading.Tasks.Task<transformAndPublishWSResponse> transformAndPublishWSAsync(string clientId, string user, string password, string domain, string application, string transformation, ebiAttributeWS[] profile, string filter, string schema, string destination, string reference, ebiMessageServerWS[] messages, int duplicates, string mask, string maskOut) {
            transformAndPublishWS inValue = new transformAndPublishWS();
            inValue.clientId = clientId;
            inValue.user = user;
            inValue.password = password;
            inValue.domain = domain;
            inValue.application = application;
            inValue.transformation = transformation;
            inValue.profile = profile;
            inValue.filter = filter;
            inValue.schema = schema;
            inValue.destination = destination;
            inValue.reference = reference;
            inValue.messages = messages;
            inValue.duplicates = duplicates;
            inValue.mask = mask;
            inValue.maskOut = maskOut;
            return ((EBIBrokerWebServiceV2)(this)).transformAndPublishWSAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getMessageResponse EBIBrokerWebServiceV2.getMessage(getMessage request) {
            return base.Channel.getMessage(request);
        }
        
        public ebiMessageServerWS[] getMessage(string sessionId, string domain, string application, string messageId, int messageType) {
            getMessage inValue = new getMessage();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.messageId = messageId;
            inValue.messageType = messageType;
            getMessageResponse retVal = ((EBIBrokerWebServiceV2)(this)).getMessage(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getMessageResponse> EBIBrokerWebServiceV2.getMessageAsync(getMessage request) {
            return base.Channel.getMessageAsync(request);
        }
        
        public System.Threading.Tasks.Task<getMessageResponse> getMessageAsync(string sessionId, string domain, string application, string messageId, int messageType) {
            getMessage inValue = new getMessage();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.messageId = messageId;
            inValue.messageType = messageType;
            return ((EBIBrokerWebServiceV2)(this)).getMessageAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        confirmedPublicationsWSResponse EBIBrokerWebServiceV2.confirmedPublicationsWS(confirmedPublicationsWS request) {
            return base.Channel.confirmedPublicationsWS(request);
        }
        
        public ebiDocumentWS[] confirmedPublicationsWS(string clientId, string user, string password, string domain, string application) {
            confirmedPublicationsWS inValue = new confirmedPublicationsWS();
            inValue.clientId = clientId;
            inValue.user = user;
            inValue.password = password;
            inValue.domain = domain;
            inValue.application = application;
            confirmedPublicationsWSResponse retVal = ((EBIBrokerWebServiceV2)(this)).confirmedPublicationsWS(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<confirmedPublicationsWSResponse> EBIBrokerWebServiceV2.confirmedPublicationsWSAsync(confirmedPublicationsWS request) {
            return base.Channel.confirmedPublicationsWSAsync(request);
        }
        
        public System.Threading.Tasks.Task<confirmedPublicationsWSResponse> confirmedPublicationsWSAsync(string clientId, string user, string password, string domain, string application) {
            confirmedPublicationsWS inValue = new confirmedPublicationsWS();
            inValue.clientId = clientId;
            inValue.user = user;
            inValue.password = password;
            inValue.domain = domain;
            inValue.application = application;
            return ((EBIBrokerWebServiceV2)(this)).confirmedPublicationsWSAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        messageReferenceResponse EBIBrokerWebServiceV2.messageReference(messageReference request) {
            return base.Channel.messageReference(request);
        }
        
        public string messageReference(string sessionId, string domain, string application, string messageId) {
            messageReference inValue = new messageReference();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.messageId = messageId;
            messageReferenceResponse retVal = ((EBIBrokerWebServiceV2)(this)).messageReference(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<messageReferenceResponse> EBIBrokerWebServiceV2.messageReferenceAsync(messageReference request) {
            return base.Channel.messageReferenceAsync(request);
        }
        
        public System.Threading.Tasks.Task<messageReferenceResponse> messageReferenceAsync(string sessionId, string domain, string application, string messageId) {
            messageReference inValue = new messageReference();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.messageId = messageId;
            return ((EBIBrokerWebServiceV2)(this)).messageReferenceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        confirmSubscriptionWSResponse EBIBrokerWebServiceV2.confirmSubscriptionWS(confirmSubscriptionWS request) {
            return base.Channel.confirmSubscriptionWS(request);
        }
        
        public int confirmSubscriptionWS(string clientId, string user, string password, string domain, string application, string[] messageIds) {
            confirmSubscriptionWS inValue = new confirmSubscriptionWS();
            inValue.clientId = clientId;
            inValue.user = user;
            inValue.password = password;
            inValue.domain = domain;
            inValue.application = application;
            inValue.messageIds = messageIds;
            confirmSubscriptionWSResponse retVal = ((EBIBrokerWebServiceV2)(this)).confirmSubscriptionWS(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<confirmSubscriptionWSResponse> EBIBrokerWebServiceV2.confirmSubscriptionWSAsync(confirmSubscriptionWS request) {
            return base.Channel.confirmSubscriptionWSAsync(request);
        }
        
        public System.Threading.Tasks.Task<confirmSubscriptionWSResponse> confirmSubscriptionWSAsync(string clientId, string user, string password, string domain, string application, string[] messageIds) {
            confirmSubscriptionWS inValue = new confirmSubscriptionWS();
            inValue.clientId = clientId;
            inValue.user = user;
            inValue.password = password;
            inValue.domain = domain;
            inValue.application = application;
            inValue.messageIds = messageIds;
            return ((EBIBrokerWebServiceV2)(this)).confirmSubscriptionWSAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        executeScriptResponse EBIBrokerWebServiceV2.executeScript(executeScript request) {
            return base.Channel.executeScript(request);
        }
        
        public string executeScript(string sessionId, string domain, string application, string scriptName, ref string processId, ref int scriptLanguage) {
            executeScript inValue = new executeScript();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.scriptName = scriptName;
            inValue.processId = processId;
            inValue.scriptLanguage = scriptLanguage;
            executeScriptResponse retVal = ((EBIBrokerWebServiceV2)(this)).executeScript(inValue);
            processId = retVal.processId;
            scriptLanguage = retVal.scriptLanguage;
            return retVal.@return;
        }
        
        public System.Threading.Tasks.Task<executeScriptResponse> executeScriptAsync(executeScript request) {
            return base.Channel.executeScriptAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        isAliveResponse EBIBrokerWebServiceV2.isAlive(isAlive request) {
            return base.Channel.isAlive(request);
        }
        
        public bool isAlive(string sessionId) {
            isAlive inValue = new isAlive();
            inValue.sessionId = sessionId;
            isAliveResponse retVal = ((EBIBrokerWebServiceV2)(this)).isAlive(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<isAliveResponse> EBIBrokerWebServiceV2.isAliveAsync(isAlive request) {
            return base.Channel.isAliveAsync(request);
        }
        
        public System.Threading.Tasks.Task<isAliveResponse> isAliveAsync(string sessionId) {
            isAlive inValue = new isAlive();
            inValue.sessionId = sessionId;
            return ((EBIBrokerWebServiceV2)(this)).isAliveAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        endSessionResponse EBIBrokerWebServiceV2.endSession(endSession request) {
            return base.Channel.endSession(request);
        }
        
        public void endSession(string arg0) {
            endSession inValue = new endSession();
            inValue.arg0 = arg0;
            endSessionResponse retVal = ((EBIBrokerWebServiceV2)(this)).endSession(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<endSessionResponse> EBIBrokerWebServiceV2.endSessionAsync(endSession request) {
            return base.Channel.endSessionAsync(request);
        }
        
        public System.Threading.Tasks.Task<endSessionResponse> endSessionAsync(string arg0) {
            endSession inValue = new endSession();
            inValue.arg0 = arg0;
            return ((EBIBrokerWebServiceV2)(this)).endSessionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        executeInlineScriptResponse EBIBrokerWebServiceV2.executeInlineScript(executeInlineScript request) {
            return base.Channel.executeInlineScript(request);
        }
        
        public ebiMessageServerWS[] executeInlineScript(string sessionId, string domain, string application, string script, ebiMessageServerWS[] messagesIn, string appTransSource, string profile) {
            executeInlineScript inValue = new executeInlineScript();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.script = script;
            inValue.messagesIn = messagesIn;
            inValue.appTransSource = appTransSource;
            inValue.profile = profile;
            executeInlineScriptResponse retVal = ((EBIBrokerWebServiceV2)(this)).executeInlineScript(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<executeInlineScriptResponse> EBIBrokerWebServiceV2.executeInlineScriptAsync(executeInlineScript request) {
            return base.Channel.executeInlineScriptAsync(request);
        }
        
        public System.Threading.Tasks.Task<executeInlineScriptResponse> executeInlineScriptAsync(string sessionId, string domain, string application, string script, ebiMessageServerWS[] messagesIn, string appTransSource, string profile) {
            executeInlineScript inValue = new executeInlineScript();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.script = script;
            inValue.messagesIn = messagesIn;
            inValue.appTransSource = appTransSource;
            inValue.profile = profile;
            return ((EBIBrokerWebServiceV2)(this)).executeInlineScriptAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setDocumentPropertyResponse EBIBrokerWebServiceV2.setDocumentProperty(setDocumentProperty request) {
            return base.Channel.setDocumentProperty(request);
        }
        
        public bool setDocumentProperty(string sessionId, string domain, string application, string[] messageIds, string property, string newValue, string transaction) {
            setDocumentProperty inValue = new setDocumentProperty();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.messageIds = messageIds;
            inValue.property = property;
            inValue.newValue = newValue;
            inValue.transaction = transaction;
            setDocumentPropertyResponse retVal = ((EBIBrokerWebServiceV2)(this)).setDocumentProperty(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<setDocumentPropertyResponse> EBIBrokerWebServiceV2.setDocumentPropertyAsync(setDocumentProperty request) {
            return base.Channel.setDocumentPropertyAsync(request);
        }
        
        public System.Threading.Tasks.Task<setDocumentPropertyResponse> setDocumentPropertyAsync(string sessionId, string domain, string application, string[] messageIds, string property, string newValue, string transaction) {
            setDocumentProperty inValue = new setDocumentProperty();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.messageIds = messageIds;
            inValue.property = property;
            inValue.newValue = newValue;
            inValue.transaction = transaction;
            return ((EBIBrokerWebServiceV2)(this)).setDocumentPropertyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        nextCounterValueResponse EBIBrokerWebServiceV2.nextCounterValue(nextCounterValue request) {
            return base.Channel.nextCounterValue(request);
        }
        
        public int nextCounterValue(string sessionId, string domain, string application, string name) {
            nextCounterValue inValue = new nextCounterValue();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.name = name;
            nextCounterValueResponse retVal = ((EBIBrokerWebServiceV2)(this)).nextCounterValue(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<nextCounterValueResponse> EBIBrokerWebServiceV2.nextCounterValueAsync(nextCounterValue request) {
            return base.Channel.nextCounterValueAsync(request);
        }
        
        public System.Threading.Tasks.Task<nextCounterValueResponse> nextCounterValueAsync(string sessionId, string domain, string application, string name) {
            nextCounterValue inValue = new nextCounterValue();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.name = name;
            return ((EBIBrokerWebServiceV2)(this)).nextCounterValueAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        beginTransResponse EBIBrokerWebServiceV2.beginTrans(beginTrans request) {
            return base.Channel.beginTrans(request);
        }
        
        public string beginTrans(string sessionId, int timeoutSec, string description) {
            beginTrans inValue = new beginTrans();
            inValue.sessionId = sessionId;
            inValue.timeoutSec = timeoutSec;
            inValue.description = description;
            beginTransResponse retVal = ((EBIBrokerWebServiceV2)(this)).beginTrans(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<beginTransResponse> EBIBrokerWebServiceV2.beginTransAsync(beginTrans request) {
            return base.Channel.beginTransAsync(request);
        }
        
        public System.Threading.Tasks.Task<beginTransResponse> beginTransAsync(string sessionId, int timeoutSec, string description) {
            beginTrans inValue = new beginTrans();
            inValue.sessionId = sessionId;
            inValue.timeoutSec = timeoutSec;
            inValue.description = description;
            return ((EBIBrokerWebServiceV2)(this)).beginTransAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        schemaFilesResponse EBIBrokerWebServiceV2.schemaFiles(schemaFiles request) {
            return base.Channel.schemaFiles(request);
        }
        
        public string[] schemaFiles(string sessionId, string domain, string application, string schema) {
            schemaFiles inValue = new schemaFiles();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.schema = schema;
            schemaFilesResponse retVal = ((EBIBrokerWebServiceV2)(this)).schemaFiles(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<schemaFilesResponse> EBIBrokerWebServiceV2.schemaFilesAsync(schemaFiles request) {
            return base.Channel.schemaFilesAsync(request);
        }
        
        public System.Threading.Tasks.Task<schemaFilesResponse> schemaFilesAsync(string sessionId, string domain, string application, string schema) {
            schemaFiles inValue = new schemaFiles();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.schema = schema;
            return ((EBIBrokerWebServiceV2)(this)).schemaFilesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        remoteSQLResponse EBIBrokerWebServiceV2.remoteSQL(remoteSQL request) {
            return base.Channel.remoteSQL(request);
        }
        
        public string remoteSQL(string sessionId, string connectString, string user, string passwordE, string sql, string sqlE, string[] parameters) {
            remoteSQL inValue = new remoteSQL();
            inValue.sessionId = sessionId;
            inValue.connectString = connectString;
            inValue.user = user;
            inValue.passwordE = passwordE;
            inValue.sql = sql;
            inValue.sqlE = sqlE;
            inValue.parameters = parameters;
            remoteSQLResponse retVal = ((EBIBrokerWebServiceV2)(this)).remoteSQL(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<remoteSQLResponse> EBIBrokerWebServiceV2.remoteSQLAsync(remoteSQL request) {
            return base.Channel.remoteSQLAsync(request);
        }
        
        public System.Threading.Tasks.Task<remoteSQLResponse> remoteSQLAsync(string sessionId, string connectString, string user, string passwordE, string sql, string sqlE, string[] parameters) {
            remoteSQL inValue = new remoteSQL();
            inValue.sessionId = sessionId;
            inValue.connectString = connectString;
            inValue.user = user;
            inValue.passwordE = passwordE;
            inValue.sql = sql;
            inValue.sqlE = sqlE;
            inValue.parameters = parameters;
            return ((EBIBrokerWebServiceV2)(this)).remoteSQLAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        releaseResponse EBIBrokerWebServiceV2.release(release request) {
            return base.Channel.release(request);
        }
        
        public int release(string sessionId, string domain, string application, string id) {
            release inValue = new release();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.id = id;
            releaseResponse retVal = ((EBIBrokerWebServiceV2)(this)).release(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<releaseResponse> EBIBrokerWebServiceV2.releaseAsync(release request) {
            return base.Channel.releaseAsync(request);
        }
        
        public System.Threading.Tasks.Task<releaseResponse> releaseAsync(string sessionId, string domain, string application, string id) {
            release inValue = new release();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.id = id;
            return ((EBIBrokerWebServiceV2)(this)).releaseAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        transformAndPublishResponse EBIBrokerWebServiceV2.transformAndPublish(transformAndPublish request) {
            return base.Channel.transformAndPublish(request);
        }
        
        public ebiMessageServerWS[] transformAndPublish(string sessionId, string domain, string application, string transformation, ebiAttributeWS[] profile, string filter, string schema, string destination, string reference, ebiMessageServerWS[] messages, int duplicates, string mask, string maskOut) {
            transformAndPublish inValue = new transformAndPublish();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.transformation = transformation;
            inValue.profile = profile;
            inValue.filter = filter;
            inValue.schema = schema;
            inValue.destination = destination;
            inValue.reference = reference;
            inValue.messages = messages;
            inValue.duplicates = duplicates;
            inValue.mask = mask;
            inValue.maskOut = maskOut;
            transformAndPublishResponse retVal = ((EBIBrokerWebServiceV2)(this)).transformAndPublish(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<transformAndPublishResponse> EBIBrokerWebServiceV2.transformAndPublishAsync(transformAndPublish request) {
            return base.Channel.transformAndPublishAsync(request);
        }
        
        public System.Threading.Tasks.Task<transformAndPublishResponse> transformAndPublishAsync(string sessionId, string domain, string application, string transformation, ebiAttributeWS[] profile, string filter, string schema, string destination, string reference, ebiMessageServerWS[] messages, int duplicates, string mask, string maskOut) {
            transformAndPublish inValue = new transformAndPublish();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.transformation = transformation;
            inValue.profile = profile;
            inValue.filter = filter;
            inValue.schema = schema;
            inValue.destination = destination;
            inValue.reference = reference;
            inValue.messages = messages;
            inValue.duplicates = duplicates;
            inValue.mask = mask;
            inValue.maskOut = maskOut;
            return ((EBIBrokerWebServiceV2)(this)).transformAndPublishAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        subsAndReportResponse EBIBrokerWebServiceV2.subsAndReport(subsAndReport request) {
            return base.Channel.subsAndReport(request);
        }
        
        public ebiDocumentWS[] subsAndReport(string sessionId, string domain, string application, string schema, string report, string type, bool mergeResults, string dynamicFilter, int maxSubscriptions, string transaction, string[] reference, string profile) {
            subsAndReport inValue = new subsAndReport();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.schema = schema;
            inValue.report = report;
            inValue.type = type;
            inValue.mergeResults = mergeResults;
            inValue.dynamicFilter = dynamicFilter;
            inValue.maxSubscriptions = maxSubscriptions;
            inValue.transaction = transaction;
            inValue.reference = reference;
            inValue.profile = profile;
            subsAndReportResponse retVal = ((EBIBrokerWebServiceV2)(this)).subsAndReport(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<subsAndReportResponse> EBIBrokerWebServiceV2.subsAndReportAsync(subsAndReport request) {
            return base.Channel.subsAndReportAsync(request);
        }
        
        public System.Threading.Tasks.Task<subsAndReportResponse> subsAndReportAsync(string sessionId, string domain, string application, string schema, string report, string type, bool mergeResults, string dynamicFilter, int maxSubscriptions, string transaction, string[] reference, string profile) {
            subsAndReport inValue = new subsAndReport();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.schema = schema;
            inValue.report = report;
            inValue.type = type;
            inValue.mergeResults = mergeResults;
            inValue.dynamicFilter = dynamicFilter;
            inValue.maxSubscriptions = maxSubscriptions;
            inValue.transaction = transaction;
            inValue.reference = reference;
            inValue.profile = profile;
            return ((EBIBrokerWebServiceV2)(this)).subsAndReportAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        transformationWSResponse EBIBrokerWebServiceV2.transformationWS(transformationWS request) {
            return base.Channel.transformationWS(request);
        }
        
        public ebiMessageServerWS[] transformationWS(string clientId, string user, string password, string domain, string application, string transformation, ebiMessageServerWS[] messagesIn, string filter, bool mapFormat, string profile) {
            transformationWS inValue = new transformationWS();
            inValue.clientId = clientId;
            inValue.user = user;
            inValue.password = password;
            inValue.domain = domain;
            inValue.application = application;
            inValue.transformation = transformation;
            inValue.messagesIn = messagesIn;
            inValue.filter = filter;
            inValue.mapFormat = mapFormat;
            inValue.profile = profile;
            transformationWSResponse retVal = ((EBIBrokerWebServiceV2)(this)).transformationWS(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<transformationWSResponse> EBIBrokerWebServiceV2.transformationWSAsync(transformationWS request) {
            return base.Channel.transformationWSAsync(request);
        }
        
        public System.Threading.Tasks.Task<transformationWSResponse> transformationWSAsync(string clientId, string user, string password, string domain, string application, string transformation, ebiMessageServerWS[] messagesIn, string filter, bool mapFormat, string profile) {
            transformationWS inValue = new transformationWS();
            inValue.clientId = clientId;
            inValue.user = user;
            inValue.password = password;
            inValue.domain = domain;
            inValue.application = application;
            inValue.transformation = transformation;
            inValue.messagesIn = messagesIn;
            inValue.filter = filter;
            inValue.mapFormat = mapFormat;
            inValue.profile = profile;
            return ((EBIBrokerWebServiceV2)(this)).transformationWSAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        rollbackTransResponse EBIBrokerWebServiceV2.rollbackTrans(rollbackTrans request) {
            return base.Channel.rollbackTrans(request);
        }
        
        public bool rollbackTrans(string sessionId, string transactionId, bool KeepTransaction) {
            rollbackTrans inValue = new rollbackTrans();
            inValue.sessionId = sessionId;
            inValue.transactionId = transactionId;
            inValue.KeepTransaction = KeepTransaction;
            rollbackTransResponse retVal = ((EBIBrokerWebServiceV2)(this)).rollbackTrans(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<rollbackTransResponse> EBIBrokerWebServiceV2.rollbackTransAsync(rollbackTrans request) {
            return base.Channel.rollbackTransAsync(request);
        }
        
        public System.Threading.Tasks.Task<rollbackTransResponse> rollbackTransAsync(string sessionId, string transactionId, bool KeepTransaction) {
            rollbackTrans inValue = new rollbackTrans();
            inValue.sessionId = sessionId;
            inValue.transactionId = transactionId;
            inValue.KeepTransaction = KeepTransaction;
            return ((EBIBrokerWebServiceV2)(this)).rollbackTransAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        acquireResponse EBIBrokerWebServiceV2.acquire(acquire request) {
            return base.Channel.acquire(request);
        }
        
        public int acquire(string sessionId, string domain, string application, string id, string description, int timeOut) {
            acquire inValue = new acquire();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.id = id;
            inValue.description = description;
            inValue.timeOut = timeOut;
            acquireResponse retVal = ((EBIBrokerWebServiceV2)(this)).acquire(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<acquireResponse> EBIBrokerWebServiceV2.acquireAsync(acquire request) {
            return base.Channel.acquireAsync(request);
        }
        
        public System.Threading.Tasks.Task<acquireResponse> acquireAsync(string sessionId, string domain, string application, string id, string description, int timeOut) {
            acquire inValue = new acquire();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.id = id;
            inValue.description = description;
            inValue.timeOut = timeOut;
            return ((EBIBrokerWebServiceV2)(this)).acquireAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        transformationResponse EBIBrokerWebServiceV2.transformation(transformation request) {
            return base.Channel.transformation(request);
        }
        
        public ebiMessageServerWS[] transformation(string sessionId, string domain, string application, string transformation1, ebiMessageServerWS[] messagesIn, string filter, bool generateLog, string appTransSource, bool mapFormat, string profile) {
            transformation inValue = new transformation();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.transformation1 = transformation1;
            inValue.messagesIn = messagesIn;
            inValue.filter = filter;
            inValue.generateLog = generateLog;
            inValue.appTransSource = appTransSource;
            inValue.mapFormat = mapFormat;
            inValue.profile = profile;
            transformationResponse retVal = ((EBIBrokerWebServiceV2)(this)).transformation(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<transformationResponse> EBIBrokerWebServiceV2.transformationAsync(transformation request) {
            return base.Channel.transformationAsync(request);
        }
        
        public System.Threading.Tasks.Task<transformationResponse> transformationAsync(string sessionId, string domain, string application, string transformation1, ebiMessageServerWS[] messagesIn, string filter, bool generateLog, string appTransSource, bool mapFormat, string profile) {
            transformation inValue = new transformation();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.transformation1 = transformation1;
            inValue.messagesIn = messagesIn;
            inValue.filter = filter;
            inValue.generateLog = generateLog;
            inValue.appTransSource = appTransSource;
            inValue.mapFormat = mapFormat;
            inValue.profile = profile;
            return ((EBIBrokerWebServiceV2)(this)).transformationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        messageInfoResponse EBIBrokerWebServiceV2.messageInfo(messageInfo request) {
            return base.Channel.messageInfo(request);
        }
        
        public ebiDocumentWS messageInfo(string sessionId, string domain, string application, string messageID) {
            messageInfo inValue = new messageInfo();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.messageID = messageID;
            messageInfoResponse retVal = ((EBIBrokerWebServiceV2)(this)).messageInfo(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<messageInfoResponse> EBIBrokerWebServiceV2.messageInfoAsync(messageInfo request) {
            return base.Channel.messageInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<messageInfoResponse> messageInfoAsync(string sessionId, string domain, string application, string messageID) {
            messageInfo inValue = new messageInfo();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.messageID = messageID;
            return ((EBIBrokerWebServiceV2)(this)).messageInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        publishDestinationResponse EBIBrokerWebServiceV2.publishDestination(publishDestination request) {
            return base.Channel.publishDestination(request);
        }
        
        public string publishDestination(string sessionId, string domain, string application, string schema, string messageID) {
            publishDestination inValue = new publishDestination();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.schema = schema;
            inValue.messageID = messageID;
            publishDestinationResponse retVal = ((EBIBrokerWebServiceV2)(this)).publishDestination(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<publishDestinationResponse> EBIBrokerWebServiceV2.publishDestinationAsync(publishDestination request) {
            return base.Channel.publishDestinationAsync(request);
        }
        
        public System.Threading.Tasks.Task<publishDestinationResponse> publishDestinationAsync(string sessionId, string domain, string application, string schema, string messageID) {
            publishDestination inValue = new publishDestination();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.schema = schema;
            inValue.messageID = messageID;
            return ((EBIBrokerWebServiceV2)(this)).publishDestinationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateTimeStampTimeOutResponse EBIBrokerWebServiceV2.updateTimeStampTimeOut(updateTimeStampTimeOut request) {
            return base.Channel.updateTimeStampTimeOut(request);
        }
        
        public int updateTimeStampTimeOut(string sessionId, string domain, string application, string id, int timeOut) {
            updateTimeStampTimeOut inValue = new updateTimeStampTimeOut();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.id = id;
            inValue.timeOut = timeOut;
            updateTimeStampTimeOutResponse retVal = ((EBIBrokerWebServiceV2)(this)).updateTimeStampTimeOut(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<updateTimeStampTimeOutResponse> EBIBrokerWebServiceV2.updateTimeStampTimeOutAsync(updateTimeStampTimeOut request) {
            return base.Channel.updateTimeStampTimeOutAsync(request);
        }
        
        public System.Threading.Tasks.Task<updateTimeStampTimeOutResponse> updateTimeStampTimeOutAsync(string sessionId, string domain, string application, string id, int timeOut) {
            updateTimeStampTimeOut inValue = new updateTimeStampTimeOut();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.id = id;
            inValue.timeOut = timeOut;
            return ((EBIBrokerWebServiceV2)(this)).updateTimeStampTimeOutAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        subsAndTransformResponse EBIBrokerWebServiceV2.subsAndTransform(subsAndTransform request) {
            return base.Channel.subsAndTransform(request);
        }
        
        public ebiDocumentWS[] subsAndTransform(string sessionId, string domain, string application, string schema, string transformation, string filter, bool generateLog, int maxSubscriptions, bool mapFormat, string transaction, string[] reference, bool keepFileName, string profile) {
            subsAndTransform inValue = new subsAndTransform();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.schema = schema;
            inValue.transformation = transformation;
            inValue.filter = filter;
            inValue.generateLog = generateLog;
            inValue.maxSubscriptions = maxSubscriptions;
            inValue.mapFormat = mapFormat;
            inValue.transaction = transaction;
            inValue.reference = reference;
            inValue.keepFileName = keepFileName;
            inValue.profile = profile;
            subsAndTransformResponse retVal = ((EBIBrokerWebServiceV2)(this)).subsAndTransform(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<subsAndTransformResponse> EBIBrokerWebServiceV2.subsAndTransformAsync(subsAndTransform request) {
            return base.Channel.subsAndTransformAsync(request);
        }
        
        public System.Threading.Tasks.Task<subsAndTransformResponse> subsAndTransformAsync(string sessionId, string domain, string application, string schema, string transformation, string filter, bool generateLog, int maxSubscriptions, bool mapFormat, string transaction, string[] reference, bool keepFileName, string profile) {
            subsAndTransform inValue = new subsAndTransform();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.schema = schema;
            inValue.transformation = transformation;
            inValue.filter = filter;
            inValue.generateLog = generateLog;
            inValue.maxSubscriptions = maxSubscriptions;
            inValue.mapFormat = mapFormat;
            inValue.transaction = transaction;
            inValue.reference = reference;
            inValue.keepFileName = keepFileName;
            inValue.profile = profile;
            return ((EBIBrokerWebServiceV2)(this)).subsAndTransformAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getBrokerSourcesResponse EBIBrokerWebServiceV2.getBrokerSources(getBrokerSources request) {
            return base.Channel.getBrokerSources(request);
        }
        
        public string[] getBrokerSources() {
            getBrokerSources inValue = new getBrokerSources();
            getBrokerSourcesResponse retVal = ((EBIBrokerWebServiceV2)(this)).getBrokerSources(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getBrokerSourcesResponse> EBIBrokerWebServiceV2.getBrokerSourcesAsync(getBrokerSources request) {
            return base.Channel.getBrokerSourcesAsync(request);
        }
        
        public System.Threading.Tasks.Task<getBrokerSourcesResponse> getBrokerSourcesAsync() {
            getBrokerSources inValue = new getBrokerSources();
            return ((EBIBrokerWebServiceV2)(this)).getBrokerSourcesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        putRepositoryItemResponse EBIBrokerWebServiceV2.putRepositoryItem(putRepositoryItem request) {
            return base.Channel.putRepositoryItem(request);
        }
        
        public int putRepositoryItem(string sessionId, string domain, string application, string name, string type, string description, ebiMessageServerWS message) {
            putRepositoryItem inValue = new putRepositoryItem();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.name = name;
            inValue.type = type;
            inValue.description = description;
            inValue.message = message;
            putRepositoryItemResponse retVal = ((EBIBrokerWebServiceV2)(this)).putRepositoryItem(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<putRepositoryItemResponse> EBIBrokerWebServiceV2.putRepositoryItemAsync(putRepositoryItem request) {
            return base.Channel.putRepositoryItemAsync(request);
        }
        
        public System.Threading.Tasks.Task<putRepositoryItemResponse> putRepositoryItemAsync(string sessionId, string domain, string application, string name, string type, string description, ebiMessageServerWS message) {
            putRepositoryItem inValue = new putRepositoryItem();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.name = name;
            inValue.type = type;
            inValue.description = description;
            inValue.message = message;
            return ((EBIBrokerWebServiceV2)(this)).putRepositoryItemAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        notifiedPublicationWSResponse EBIBrokerWebServiceV2.notifiedPublicationWS(notifiedPublicationWS request) {
            return base.Channel.notifiedPublicationWS(request);
        }
        
        public bool notifiedPublicationWS(string clientId, string user, string password, string domain, string application, string[] messageIds) {
            notifiedPublicationWS inValue = new notifiedPublicationWS();
            inValue.clientId = clientId;
            inValue.user = user;
            inValue.password = password;
            inValue.domain = domain;
            inValue.application = application;
            inValue.messageIds = messageIds;
            notifiedPublicationWSResponse retVal = ((EBIBrokerWebServiceV2)(this)).notifiedPublicationWS(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<notifiedPublicationWSResponse> EBIBrokerWebServiceV2.notifiedPublicationWSAsync(notifiedPublicationWS request) {
            return base.Channel.notifiedPublicationWSAsync(request);
        }
        
        public System.Threading.Tasks.Task<notifiedPublicationWSResponse> notifiedPublicationWSAsync(string clientId, string user, string password, string domain, string application, string[] messageIds) {
            notifiedPublicationWS inValue = new notifiedPublicationWS();
            inValue.clientId = clientId;
            inValue.user = user;
            inValue.password = password;
            inValue.domain = domain;
            inValue.application = application;
            inValue.messageIds = messageIds;
            return ((EBIBrokerWebServiceV2)(this)).notifiedPublicationWSAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getConfigApplicationResponse EBIBrokerWebServiceV2.getConfigApplication(getConfigApplication request) {
            return base.Channel.getConfigApplication(request);
        }
        
        public string getConfigApplication(string sessionId, string domain, string application, string qualifier) {
            getConfigApplication inValue = new getConfigApplication();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.qualifier = qualifier;
            getConfigApplicationResponse retVal = ((EBIBrokerWebServiceV2)(this)).getConfigApplication(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getConfigApplicationResponse> EBIBrokerWebServiceV2.getConfigApplicationAsync(getConfigApplication request) {
            return base.Channel.getConfigApplicationAsync(request);
        }
        
        public System.Threading.Tasks.Task<getConfigApplicationResponse> getConfigApplicationAsync(string sessionId, string domain, string application, string qualifier) {
            getConfigApplication inValue = new getConfigApplication();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.qualifier = qualifier;
            return ((EBIBrokerWebServiceV2)(this)).getConfigApplicationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processShouldExecutedResponse EBIBrokerWebServiceV2.processShouldExecuted(processShouldExecuted request) {
            return base.Channel.processShouldExecuted(request);
        }
        
        public string[] processShouldExecuted(string sessionId) {
            processShouldExecuted inValue = new processShouldExecuted();
            inValue.sessionId = sessionId;
            processShouldExecutedResponse retVal = ((EBIBrokerWebServiceV2)(this)).processShouldExecuted(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<processShouldExecutedResponse> EBIBrokerWebServiceV2.processShouldExecutedAsync(processShouldExecuted request) {
            return base.Channel.processShouldExecutedAsync(request);
        }
        
        public System.Threading.Tasks.Task<processShouldExecutedResponse> processShouldExecutedAsync(string sessionId) {
            processShouldExecuted inValue = new processShouldExecuted();
            inValue.sessionId = sessionId;
            return ((EBIBrokerWebServiceV2)(this)).processShouldExecutedAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        commitTransResponse EBIBrokerWebServiceV2.commitTrans(commitTrans request) {
            return base.Channel.commitTrans(request);
        }
        
        public bool commitTrans(string sessionId, string transactionId) {
            commitTrans inValue = new commitTrans();
            inValue.sessionId = sessionId;
            inValue.transactionId = transactionId;
            commitTransResponse retVal = ((EBIBrokerWebServiceV2)(this)).commitTrans(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<commitTransResponse> EBIBrokerWebServiceV2.commitTransAsync(commitTrans request) {
            return base.Channel.commitTransAsync(request);
        }
        
        public System.Threading.Tasks.Task<commitTransResponse> commitTransAsync(string sessionId, string transactionId) {
            commitTrans inValue = new commitTrans();
            inValue.sessionId = sessionId;
            inValue.transactionId = transactionId;
            return ((EBIBrokerWebServiceV2)(this)).commitTransAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        rejectedPublicationsWSResponse EBIBrokerWebServiceV2.rejectedPublicationsWS(rejectedPublicationsWS request) {
            return base.Channel.rejectedPublicationsWS(request);
        }
        
        public ebiDocumentWS[] rejectedPublicationsWS(string clientId, string user, string password, string domain, string application) {
            rejectedPublicationsWS inValue = new rejectedPublicationsWS();
            inValue.clientId = clientId;
            inValue.user = user;
            inValue.password = password;
            inValue.domain = domain;
            inValue.application = application;
            rejectedPublicationsWSResponse retVal = ((EBIBrokerWebServiceV2)(this)).rejectedPublicationsWS(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<rejectedPublicationsWSResponse> EBIBrokerWebServiceV2.rejectedPublicationsWSAsync(rejectedPublicationsWS request) {
            return base.Channel.rejectedPublicationsWSAsync(request);
        }
        
        public System.Threading.Tasks.Task<rejectedPublicationsWSResponse> rejectedPublicationsWSAsync(string clientId, string user, string password, string domain, string application) {
            rejectedPublicationsWS inValue = new rejectedPublicationsWS();
            inValue.clientId = clientId;
            inValue.user = user;
            inValue.password = password;
            inValue.domain = domain;
            inValue.application = application;
            return ((EBIBrokerWebServiceV2)(this)).rejectedPublicationsWSAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getSchemaResponse EBIBrokerWebServiceV2.getSchema(getSchema request) {
            return base.Channel.getSchema(request);
        }
        
        public ebiMessageServerWS getSchema(string sessionId, string domain, string application, string schema) {
            getSchema inValue = new getSchema();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.schema = schema;
            getSchemaResponse retVal = ((EBIBrokerWebServiceV2)(this)).getSchema(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getSchemaResponse> EBIBrokerWebServiceV2.getSchemaAsync(getSchema request) {
            return base.Channel.getSchemaAsync(request);
        }
        
        public System.Threading.Tasks.Task<getSchemaResponse> getSchemaAsync(string sessionId, string domain, string application, string schema) {
            getSchema inValue = new getSchema();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.schema = schema;
            return ((EBIBrokerWebServiceV2)(this)).getSchemaAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        subscriptionWSResponse EBIBrokerWebServiceV2.subscriptionWS(subscriptionWS request) {
            return base.Channel.subscriptionWS(request);
        }
        
        public ebiDocumentWS[] subscriptionWS(string clientId, string user, string password, string domain, string application, string schema, string transformation, string[] reference) {
            subscriptionWS inValue = new subscriptionWS();
            inValue.clientId = clientId;
            inValue.user = user;
            inValue.password = password;
            inValue.domain = domain;
            inValue.application = application;
            inValue.schema = schema;
            inValue.transformation = transformation;
            inValue.reference = reference;
            subscriptionWSResponse retVal = ((EBIBrokerWebServiceV2)(this)).subscriptionWS(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<subscriptionWSResponse> EBIBrokerWebServiceV2.subscriptionWSAsync(subscriptionWS request) {
            return base.Channel.subscriptionWSAsync(request);
        }
        
        public System.Threading.Tasks.Task<subscriptionWSResponse> subscriptionWSAsync(string clientId, string user, string password, string domain, string application, string schema, string transformation, string[] reference) {
            subscriptionWS inValue = new subscriptionWS();
            inValue.clientId = clientId;
            inValue.user = user;
            inValue.password = password;
            inValue.domain = domain;
            inValue.application = application;
            inValue.schema = schema;
            inValue.transformation = transformation;
            inValue.reference = reference;
            return ((EBIBrokerWebServiceV2)(this)).subscriptionWSAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        remoteAdpterSQLResultResponse EBIBrokerWebServiceV2.remoteAdpterSQLResult(remoteAdpterSQLResult request) {
            return base.Channel.remoteAdpterSQLResult(request);
        }
        
        public int remoteAdpterSQLResult(string sessionId, string processId, string sqlResult) {
            remoteAdpterSQLResult inValue = new remoteAdpterSQLResult();
            inValue.sessionId = sessionId;
            inValue.processId = processId;
            inValue.sqlResult = sqlResult;
            remoteAdpterSQLResultResponse retVal = ((EBIBrokerWebServiceV2)(this)).remoteAdpterSQLResult(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<remoteAdpterSQLResultResponse> EBIBrokerWebServiceV2.remoteAdpterSQLResultAsync(remoteAdpterSQLResult request) {
            return base.Channel.remoteAdpterSQLResultAsync(request);
        }
        
        public System.Threading.Tasks.Task<remoteAdpterSQLResultResponse> remoteAdpterSQLResultAsync(string sessionId, string processId, string sqlResult) {
            remoteAdpterSQLResult inValue = new remoteAdpterSQLResult();
            inValue.sessionId = sessionId;
            inValue.processId = processId;
            inValue.sqlResult = sqlResult;
            return ((EBIBrokerWebServiceV2)(this)).remoteAdpterSQLResultAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        applicationListResponse EBIBrokerWebServiceV2.applicationList(applicationList request) {
            return base.Channel.applicationList(request);
        }
        
        public ebiApplicationWS[] applicationList(string sessionId, string domain) {
            applicationList inValue = new applicationList();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            applicationListResponse retVal = ((EBIBrokerWebServiceV2)(this)).applicationList(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<applicationListResponse> EBIBrokerWebServiceV2.applicationListAsync(applicationList request) {
            return base.Channel.applicationListAsync(request);
        }
        
        public System.Threading.Tasks.Task<applicationListResponse> applicationListAsync(string sessionId, string domain) {
            applicationList inValue = new applicationList();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            return ((EBIBrokerWebServiceV2)(this)).applicationListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCounterValueResponse EBIBrokerWebServiceV2.getCounterValue(getCounterValue request) {
            return base.Channel.getCounterValue(request);
        }
        
        public int getCounterValue(string sessionId, string domain, string application, string name) {
            getCounterValue inValue = new getCounterValue();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.name = name;
            getCounterValueResponse retVal = ((EBIBrokerWebServiceV2)(this)).getCounterValue(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCounterValueResponse> EBIBrokerWebServiceV2.getCounterValueAsync(getCounterValue request) {
            return base.Channel.getCounterValueAsync(request);
        }
        
        public System.Threading.Tasks.Task<getCounterValueResponse> getCounterValueAsync(string sessionId, string domain, string application, string name) {
            getCounterValue inValue = new getCounterValue();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.name = name;
            return ((EBIBrokerWebServiceV2)(this)).getCounterValueAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        rejectSubscriptionWSResponse EBIBrokerWebServiceV2.rejectSubscriptionWS(rejectSubscriptionWS request) {
            return base.Channel.rejectSubscriptionWS(request);
        }
        
        public int rejectSubscriptionWS(string clientId, string user, string password, string domain, string application, string[] messageIds, string info) {
            rejectSubscriptionWS inValue = new rejectSubscriptionWS();
            inValue.clientId = clientId;
            inValue.user = user;
            inValue.password = password;
            inValue.domain = domain;
            inValue.application = application;
            inValue.messageIds = messageIds;
            inValue.info = info;
            rejectSubscriptionWSResponse retVal = ((EBIBrokerWebServiceV2)(this)).rejectSubscriptionWS(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<rejectSubscriptionWSResponse> EBIBrokerWebServiceV2.rejectSubscriptionWSAsync(rejectSubscriptionWS request) {
            return base.Channel.rejectSubscriptionWSAsync(request);
        }
        
        public System.Threading.Tasks.Task<rejectSubscriptionWSResponse> rejectSubscriptionWSAsync(string clientId, string user, string password, string domain, string application, string[] messageIds, string info) {
            rejectSubscriptionWS inValue = new rejectSubscriptionWS();
            inValue.clientId = clientId;
            inValue.user = user;
            inValue.password = password;
            inValue.domain = domain;
            inValue.application = application;
            inValue.messageIds = messageIds;
            inValue.info = info;
            return ((EBIBrokerWebServiceV2)(this)).rejectSubscriptionWSAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setDocumentStateResponse EBIBrokerWebServiceV2.setDocumentState(setDocumentState request) {
            return base.Channel.setDocumentState(request);
        }
        
        public bool setDocumentState(string sessionId, string domain, string application, string[] messageIds, int state, string transaction) {
            setDocumentState inValue = new setDocumentState();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.messageIds = messageIds;
            inValue.state = state;
            inValue.transaction = transaction;
            setDocumentStateResponse retVal = ((EBIBrokerWebServiceV2)(this)).setDocumentState(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<setDocumentStateResponse> EBIBrokerWebServiceV2.setDocumentStateAsync(setDocumentState request) {
            return base.Channel.setDocumentStateAsync(request);
        }
        
        public System.Threading.Tasks.Task<setDocumentStateResponse> setDocumentStateAsync(string sessionId, string domain, string application, string[] messageIds, int state, string transaction) {
            setDocumentState inValue = new setDocumentState();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.messageIds = messageIds;
            inValue.state = state;
            inValue.transaction = transaction;
            return ((EBIBrokerWebServiceV2)(this)).setDocumentStateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        activeProcessResponse EBIBrokerWebServiceV2.activeProcess(activeProcess request) {
            return base.Channel.activeProcess(request);
        }
        
        public bool activeProcess(string sessionId, string processId) {
            activeProcess inValue = new activeProcess();
            inValue.sessionId = sessionId;
            inValue.processId = processId;
            activeProcessResponse retVal = ((EBIBrokerWebServiceV2)(this)).activeProcess(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<activeProcessResponse> EBIBrokerWebServiceV2.activeProcessAsync(activeProcess request) {
            return base.Channel.activeProcessAsync(request);
        }
        
        public System.Threading.Tasks.Task<activeProcessResponse> activeProcessAsync(string sessionId, string processId) {
            activeProcess inValue = new activeProcess();
            inValue.sessionId = sessionId;
            inValue.processId = processId;
            return ((EBIBrokerWebServiceV2)(this)).activeProcessAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        rejectSubscriptionResponse EBIBrokerWebServiceV2.rejectSubscription(rejectSubscription request) {
            return base.Channel.rejectSubscription(request);
        }
        
        public int rejectSubscription(string sessionId, string domain, string application, string[] messageIds, string info) {
            rejectSubscription inValue = new rejectSubscription();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.messageIds = messageIds;
            inValue.info = info;
            rejectSubscriptionResponse retVal = ((EBIBrokerWebServiceV2)(this)).rejectSubscription(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<rejectSubscriptionResponse> EBIBrokerWebServiceV2.rejectSubscriptionAsync(rejectSubscription request) {
            return base.Channel.rejectSubscriptionAsync(request);
        }
        
        public System.Threading.Tasks.Task<rejectSubscriptionResponse> rejectSubscriptionAsync(string sessionId, string domain, string application, string[] messageIds, string info) {
            rejectSubscription inValue = new rejectSubscription();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.messageIds = messageIds;
            inValue.info = info;
            return ((EBIBrokerWebServiceV2)(this)).rejectSubscriptionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        documentListResponse EBIBrokerWebServiceV2.documentList(documentList request) {
            return base.Channel.documentList(request);
        }
        
        public ebiDocumentWS[] documentList(string sessionId, string domain, string application, string schema, string[] messageIds, string reference, int type) {
            documentList inValue = new documentList();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.schema = schema;
            inValue.messageIds = messageIds;
            inValue.reference = reference;
            inValue.type = type;
            documentListResponse retVal = ((EBIBrokerWebServiceV2)(this)).documentList(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<documentListResponse> EBIBrokerWebServiceV2.documentListAsync(documentList request) {
            return base.Channel.documentListAsync(request);
        }
        
        public System.Threading.Tasks.Task<documentListResponse> documentListAsync(string sessionId, string domain, string application, string schema, string[] messageIds, string reference, int type) {
            documentList inValue = new documentList();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.schema = schema;
            inValue.messageIds = messageIds;
            inValue.reference = reference;
            inValue.type = type;
            return ((EBIBrokerWebServiceV2)(this)).documentListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        documentDeleteOldResponse EBIBrokerWebServiceV2.documentDeleteOld(documentDeleteOld request) {
            return base.Channel.documentDeleteOld(request);
        }
        
        public int documentDeleteOld(string sessionId, string domain, string application, string schema, int minuteOld, bool onlyFinnalState) {
            documentDeleteOld inValue = new documentDeleteOld();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.schema = schema;
            inValue.minuteOld = minuteOld;
            inValue.onlyFinnalState = onlyFinnalState;
            documentDeleteOldResponse retVal = ((EBIBrokerWebServiceV2)(this)).documentDeleteOld(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<documentDeleteOldResponse> EBIBrokerWebServiceV2.documentDeleteOldAsync(documentDeleteOld request) {
            return base.Channel.documentDeleteOldAsync(request);
        }
        
        public System.Threading.Tasks.Task<documentDeleteOldResponse> documentDeleteOldAsync(string sessionId, string domain, string application, string schema, int minuteOld, bool onlyFinnalState) {
            documentDeleteOld inValue = new documentDeleteOld();
            inValue.sessionId = sessionId;
            inValue.domain = domain;
            inValue.application = application;
            inValue.schema = schema;
            inValue.minuteOld = minuteOld;
            inValue.onlyFinnalState = onlyFinnalState;
            return ((EBIBrokerWebServiceV2)(this)).documentDeleteOldAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        publishWSResponse EBIBrokerWebServiceV2.publishWS(publishWS request) {
            return base.Channel.publishWS(request);
        }
        
        public string publishWS(string clientId, string user, string password, string domain, string application, string schema, string destination, string reference, ebiMessageServerWS[] messages, int duplicates) {
            publishWS inValue = new publishWS();
            inValue.clientId = clientId;
            inValue.user = user;
            inValue.password = password;
            inValue.domain = domain;
            inValue.application = application;
            inValue.schema = schema;
            inValue.destination = destination;
            inValue.reference = reference;
            inValue.messages = messages;
            inValue.duplicates = duplicates;
            publishWSResponse retVal = ((EBIBrokerWebServiceV2)(this)).publishWS(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<publishWSResponse> EBIBrokerWebServiceV2.publishWSAsync(publishWS request) {
            return base.Channel.publishWSAsync(request);
        }
        
        public System.Threading.Tasks.Task<publishWSResponse> publishWSAsync(string clientId, string user, string password, string domain, string application, string schema, string destination, string reference, ebiMessageServerWS[] messages, int duplicates) {
            publishWS inValue = new publishWS();
            inValue.clientId = clientId;
            inValue.user = user;
            inValue.password = password;
            inValue.domain = domain;
            inValue.application = application;
            inValue.schema = schema;
            inValue.destination = destination;
            inValue.reference = reference;
            inValue.messages = messages;
            inValue.duplicates = duplicates;
            return ((EBIBrokerWebServiceV2)(this)).publishWSAsync(inValue);
        }
    }
}
