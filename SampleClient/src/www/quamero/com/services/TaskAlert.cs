namespace www.quamero.com.services {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskAlert", Namespace="http://www.quamero.com/services")]
    public class TaskAlert : object, System.Runtime.Serialization.IExtensibleDataObject {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        private int IdField;
        private string TypeField;
        private int AlertTypeIdField;
        private AlertLevel LevelField;
        private StreamType LocationField;
        private int StreamIndexField;
        private long ChannelMaskField;
        private string ChannelMaskStrField;
        private string Detail_DeprecatedField;
        private string DetailField;
        private Time BeginTimeField;
        private int BeginThumbIdField;
        private Time EndTimeField;
        private int EndThumbIdField;
        private int ProblemThumbIdField;
        private CorrectionType CorrectedField;
        private DetailParams DetailParamsField;
        private System.Nullable<AlertLevel> OriginalLevelField;
        private string ReviewAuditField;
        private string LocationNameField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Type {
            get {
                return this.TypeField;
            }
            set {
                this.TypeField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int AlertTypeId {
            get {
                return this.AlertTypeIdField;
            }
            set {
                this.AlertTypeIdField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public AlertLevel Level {
            get {
                return this.LevelField;
            }
            set {
                this.LevelField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public StreamType Location {
            get {
                return this.LocationField;
            }
            set {
                this.LocationField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public int StreamIndex {
            get {
                return this.StreamIndexField;
            }
            set {
                this.StreamIndexField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public long ChannelMask {
            get {
                return this.ChannelMaskField;
            }
            set {
                this.ChannelMaskField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string ChannelMaskStr {
            get {
                return this.ChannelMaskStrField;
            }
            set {
                this.ChannelMaskStrField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public string Detail_Deprecated {
            get {
                return this.Detail_DeprecatedField;
            }
            set {
                this.Detail_DeprecatedField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string Detail {
            get {
                return this.DetailField;
            }
            set {
                this.DetailField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public Time BeginTime {
            get {
                return this.BeginTimeField;
            }
            set {
                this.BeginTimeField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public int BeginThumbId {
            get {
                return this.BeginThumbIdField;
            }
            set {
                this.BeginThumbIdField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public Time EndTime {
            get {
                return this.EndTimeField;
            }
            set {
                this.EndTimeField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public int EndThumbId {
            get {
                return this.EndThumbIdField;
            }
            set {
                this.EndThumbIdField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public int ProblemThumbId {
            get {
                return this.ProblemThumbIdField;
            }
            set {
                this.ProblemThumbIdField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public CorrectionType Corrected {
            get {
                return this.CorrectedField;
            }
            set {
                this.CorrectedField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public DetailParams DetailParams {
            get {
                return this.DetailParamsField;
            }
            set {
                this.DetailParamsField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public System.Nullable<AlertLevel> OriginalLevel {
            get {
                return this.OriginalLevelField;
            }
            set {
                this.OriginalLevelField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public string ReviewAudit {
            get {
                return this.ReviewAuditField;
            }
            set {
                this.ReviewAuditField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public string LocationName {
            get {
                return this.LocationNameField;
            }
            set {
                this.LocationNameField = value;
            }
        }
    }
}
