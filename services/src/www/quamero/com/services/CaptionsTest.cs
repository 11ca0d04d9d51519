namespace www.quamero.com.services {
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CaptionsTest", Namespace="http://www.quamero.com/services")]
    public partial class CaptionsTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool SignalEnabledField;
        
        private System.Nullable<double> SignalTimeField;
        
        private SecsOrFramesType SignalTimeSecsOrFramesField;
        
        private bool ContentEnabledField;
        
        private System.Nullable<double> ContentTimeField;
        
        private SecsOrFramesType ContentTimeSecsOrFramesField;
        
        private bool Line21Cea608EnabledField;
        
        private bool A53Cea608EnabledField;
        
        private bool A53Cea708EnabledField;
        
        private bool Smpte436mCea608EnabledField;
        
        private bool Smpte436mCea708EnabledField;
        
        private System.Nullable<double> StartDurationIgnoreField;
        
        private SecsOrFramesType StartDurationSecsOrFramesField;
        
        private System.Nullable<double> EndDurationIgnoreField;
        
        private SecsOrFramesType EndDurationSecsOrFramesField;
        
        private bool RejectOnErrorField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SignalEnabled {
            get {
                return this.SignalEnabledField;
            }
            set {
                this.SignalEnabledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> SignalTime {
            get {
                return this.SignalTimeField;
            }
            set {
                this.SignalTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SecsOrFramesType SignalTimeSecsOrFrames {
            get {
                return this.SignalTimeSecsOrFramesField;
            }
            set {
                this.SignalTimeSecsOrFramesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool ContentEnabled {
            get {
                return this.ContentEnabledField;
            }
            set {
                this.ContentEnabledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public System.Nullable<double> ContentTime {
            get {
                return this.ContentTimeField;
            }
            set {
                this.ContentTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public SecsOrFramesType ContentTimeSecsOrFrames {
            get {
                return this.ContentTimeSecsOrFramesField;
            }
            set {
                this.ContentTimeSecsOrFramesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public bool Line21Cea608Enabled {
            get {
                return this.Line21Cea608EnabledField;
            }
            set {
                this.Line21Cea608EnabledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public bool A53Cea608Enabled {
            get {
                return this.A53Cea608EnabledField;
            }
            set {
                this.A53Cea608EnabledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public bool A53Cea708Enabled {
            get {
                return this.A53Cea708EnabledField;
            }
            set {
                this.A53Cea708EnabledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public bool Smpte436mCea608Enabled {
            get {
                return this.Smpte436mCea608EnabledField;
            }
            set {
                this.Smpte436mCea608EnabledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public bool Smpte436mCea708Enabled {
            get {
                return this.Smpte436mCea708EnabledField;
            }
            set {
                this.Smpte436mCea708EnabledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public System.Nullable<double> StartDurationIgnore {
            get {
                return this.StartDurationIgnoreField;
            }
            set {
                this.StartDurationIgnoreField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public SecsOrFramesType StartDurationSecsOrFrames {
            get {
                return this.StartDurationSecsOrFramesField;
            }
            set {
                this.StartDurationSecsOrFramesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public System.Nullable<double> EndDurationIgnore {
            get {
                return this.EndDurationIgnoreField;
            }
            set {
                this.EndDurationIgnoreField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public SecsOrFramesType EndDurationSecsOrFrames {
            get {
                return this.EndDurationSecsOrFramesField;
            }
            set {
                this.EndDurationSecsOrFramesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                this.RejectOnErrorField = value;
            }
        }
    }
}
