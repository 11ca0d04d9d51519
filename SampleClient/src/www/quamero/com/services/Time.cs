namespace www.quamero.com.services {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Time", Namespace="http://www.quamero.com/services")]
    public class Time : object, System.Runtime.Serialization.IExtensibleDataObject {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        private double TotalSecondsField;
        private int HoursField;
        private int MinutesField;
        private int SecondsField;
        private float FractionalSecondsField;
        private System.Nullable<int> FramesField;
        private bool DropFrameField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double TotalSeconds {
            get {
                return this.TotalSecondsField;
            }
            set {
                this.TotalSecondsField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int Hours {
            get {
                return this.HoursField;
            }
            set {
                this.HoursField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int Minutes {
            get {
                return this.MinutesField;
            }
            set {
                this.MinutesField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int Seconds {
            get {
                return this.SecondsField;
            }
            set {
                this.SecondsField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public float FractionalSeconds {
            get {
                return this.FractionalSecondsField;
            }
            set {
                this.FractionalSecondsField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public System.Nullable<int> Frames {
            get {
                return this.FramesField;
            }
            set {
                this.FramesField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public bool DropFrame {
            get {
                return this.DropFrameField;
            }
            set {
                this.DropFrameField = value;
            }
        }
    }
}
