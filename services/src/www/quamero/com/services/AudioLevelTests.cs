/*
 * Holds the settings for several audio checks as data contracts that DataContractSerializer writes
 * and reads under a fixed contract name and namespace; the classes only store what they are given
 * and perform no checks. The classes share no state and never call one another, and each one
 * carries its own Channels and RejectOnError members next to its own thresholds, durations, units
 * and enable flags. Each data member setter writes its backing field only when the new value
 * differs by Equals, or by reference for strings. Each class also keeps an ExtensionData slot so
 * that elements it does not declare survive a read followed by a write. Property names and
 * DataMember Order values fix the element names and their sequence on the wire, so renaming or
 * reordering a member changes the serialized form.
 */
namespace www.quamero.com.services {
    /// <summary>
    /// Nine data members. In serialized order they are DurationAtStart (no Order, so it comes
    /// first), then DurationAtEnd, DurationSecsOrFrames, MustOrMustNotBeSilent, SilenceThreshold,
    /// DigitalSilence, Channels, RejectOnError and DoCorrection for Orders 1 to 8. The contract
    /// Name is given explicitly, so renaming this CLR class leaves the wire name unchanged.
    /// DebuggerStepThrough makes the debugger step over these accessors.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DigitalSilenceAtStartEndTest", Namespace="http://www.quamero.com/services")]
    public class DigitalSilenceAtStartEndTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Stays null until the serializer or a caller assigns it. On deserialization it holds the
        /// incoming elements that this contract does not declare, so they can be written back out
        /// unchanged.
        /// </summary>
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Nullable, so a missing duration (null) is distinct from a zero duration. Because
        /// EmitDefaultValue is left at true, a fresh instance serializes this member as a nil
        /// element rather than as 0.
        /// </summary>
        private System.Nullable<double> DurationAtStartField;
        
        private System.Nullable<double> DurationAtEndField;
        
        /// <summary>
        /// One selector covers both duration fields above. This class never converts the two
        /// numbers or checks them against the selector.
        /// </summary>
        private SecsOrFramesType DurationSecsOrFramesField;
        
        private MustOrMustNot MustOrMustNotBeSilentField;
        
        /// <summary>
        /// A plain double, so it can't be absent. An instance that never had it set serializes 0
        /// here.
        /// </summary>
        private double SilenceThresholdField;
        
        /// <summary>
        /// Stored independently of SilenceThreshold. Setting either one never resets or checks the
        /// other.
        /// </summary>
        private bool DigitalSilenceField;
        
        private Channels ChannelsField;
        
        private bool RejectOnErrorField;
        
        private bool DoCorrectionField;
        
        /// <summary>
        /// This property is not a DataMember, so it never becomes an element of its own. The
        /// serializer reaches it through IExtensibleDataObject, and BrowsableAttribute(false) hides
        /// it from property grids.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// A DataMember with no Order is placed before every member that has an explicit Order,
        /// which is why this member is serialized first without a number. IsRequired is left false,
        /// so input that omits it leaves the field null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> DurationAtStart {
            get {
                return this.DurationAtStartField;
            }
            set {
                // Nullable Equals treats two nulls as equal and treats null as unequal to any
                // number, so assigning 0 over null does store 0. It also treats 0.0 and -0.0 as
                // equal, so assigning -0.0 over +0.0 skips the write and the field keeps +0.0.
                if ((this.DurationAtStartField.Equals(value) != true)) {
                    this.DurationAtStartField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 1 places this directly after DurationAtStart. The two durations are separate
        /// nullable values, so one may be set while the other stays null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.Nullable<double> DurationAtEnd {
            get {
                return this.DurationAtEndField;
            }
            set {
                // Same comparison as DurationAtStart: two nulls count as equal, and a number never
                // equals null.
                if ((this.DurationAtEndField.Equals(value) != true)) {
                    this.DurationAtEndField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 2. The selector is a single value, so both durations must be read in the same
        /// unit.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public SecsOrFramesType DurationSecsOrFrames {
            get {
                return this.DurationSecsOrFramesField;
            }
            set {
                if ((this.DurationSecsOrFramesField.Equals(value) != true)) {
                    this.DurationSecsOrFramesField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 3. The chosen value is kept as given and nothing in this class acts on it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public MustOrMustNot MustOrMustNotBeSilent {
            get {
                return this.MustOrMustNotBeSilentField;
            }
            set {
                if ((this.MustOrMustNotBeSilentField.Equals(value) != true)) {
                    this.MustOrMustNotBeSilentField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 4. The threshold isn't range-checked, so negative or very large values are stored
        /// unchanged.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public double SilenceThreshold {
            get {
                return this.SilenceThresholdField;
            }
            set {
                // Double.Equals counts NaN as equal to NaN, unlike ==, so a second NaN assignment
                // skips the write. The stored value ends up the same either way.
                if ((this.SilenceThresholdField.Equals(value) != true)) {
                    this.SilenceThresholdField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 5. The bool defaults to false, and because EmitDefaultValue stays true, false is
        /// written out explicitly.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public bool DigitalSilence {
            get {
                return this.DigitalSilenceField;
            }
            set {
                if ((this.DigitalSilenceField.Equals(value) != true)) {
                    this.DigitalSilenceField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 6. Channels appears in every contract in this namespace, but each class keeps its
        /// own copy, and changing one instance's value affects no other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public Channels Channels {
            get {
                return this.ChannelsField;
            }
            set {
                // The comparison uses the Channels type's own Equals. Whatever that reports as
                // equal skips the write.
                if ((this.ChannelsField.Equals(value) != true)) {
                    this.ChannelsField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 7. Defaults to false, so a new instance serializes RejectOnError as false unless a
        /// caller sets it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                if ((this.RejectOnErrorField.Equals(value) != true)) {
                    this.RejectOnErrorField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 8, the last member. It is stored independently of RejectOnError, so all four
        /// combinations of the two flags are possible.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public bool DoCorrection {
            get {
                return this.DoCorrectionField;
            }
            set {
                if ((this.DoCorrectionField.Equals(value) != true)) {
                    this.DoCorrectionField = value;
                }
            }
        }
    }
    
    /// <summary>
    /// Eight members: three enable flags, each followed by a double limit, then Channels and
    /// RejectOnError. Serialized order is MinimumPhaseEnabled (no Order), then Orders 1 to 7 for
    /// MinimumPhase, MeanPhaseEnabled, MeanPhase, MaxMeanPhaseEnabled, MaxMeanPhase, Channels and
    /// RejectOnError.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AudioPhaseTest", Namespace="http://www.quamero.com/services")]
    public class AudioPhaseTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Holds the elements this contract does not recognize so that they can be written back
        /// out. It is null for instances built in code.
        /// </summary>
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Each flag and its limit are separate fields. The limit keeps whatever was assigned even
        /// while its flag is false, so a disabled limit still serializes its number.
        /// </summary>
        private bool MinimumPhaseEnabledField;
        
        /// <summary>
        /// Defaults to 0. There is no null state, so "unset" and "zero" look the same on the wire.
        /// </summary>
        private double MinimumPhaseField;
        
        private bool MeanPhaseEnabledField;
        
        private double MeanPhaseField;
        
        /// <summary>
        /// Each enable flag is independent of the others, so any subset of the three limits can be
        /// switched on.
        /// </summary>
        private bool MaxMeanPhaseEnabledField;
        
        private double MaxMeanPhaseField;
        
        private Channels ChannelsField;
        
        private bool RejectOnErrorField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Declared without an Order, so it precedes the Order 1 member MinimumPhase even though
        /// declaration order alone wouldn't guarantee that.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MinimumPhaseEnabled {
            get {
                return this.MinimumPhaseEnabledField;
            }
            set {
                if ((this.MinimumPhaseEnabledField.Equals(value) != true)) {
                    this.MinimumPhaseEnabledField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 1. The value is stored as given, with no range check against MeanPhase or
        /// MaxMeanPhase.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public double MinimumPhase {
            get {
                return this.MinimumPhaseField;
            }
            set {
                if ((this.MinimumPhaseField.Equals(value) != true)) {
                    this.MinimumPhaseField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 2. Assigning true doesn't require MeanPhase to have been set first, because the
        /// two properties are never checked against each other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool MeanPhaseEnabled {
            get {
                return this.MeanPhaseEnabledField;
            }
            set {
                if ((this.MeanPhaseEnabledField.Equals(value) != true)) {
                    this.MeanPhaseEnabledField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 3. Assigning -0.0 when the field holds 0.0 leaves +0.0, because Double.Equals
        /// treats the two zeros as equal.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public double MeanPhase {
            get {
                return this.MeanPhaseField;
            }
            set {
                if ((this.MeanPhaseField.Equals(value) != true)) {
                    this.MeanPhaseField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 4. Defaults to false like the other two enable flags.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public bool MaxMeanPhaseEnabled {
            get {
                return this.MaxMeanPhaseEnabledField;
            }
            set {
                if ((this.MaxMeanPhaseEnabledField.Equals(value) != true)) {
                    this.MaxMeanPhaseEnabledField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 5. Nothing compares this value with MinimumPhase or MeanPhase, so MaxMeanPhase may
        /// be smaller than either.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public double MaxMeanPhase {
            get {
                return this.MaxMeanPhaseField;
            }
            set {
                if ((this.MaxMeanPhaseField.Equals(value) != true)) {
                    this.MaxMeanPhaseField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 6. The same member name and Order sit in the other contracts too, but each class
        /// numbers its members on its own.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public Channels Channels {
            get {
                return this.ChannelsField;
            }
            set {
                if ((this.ChannelsField.Equals(value) != true)) {
                    this.ChannelsField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 7, the last member. This contract has no DoCorrection member, unlike the silence
        /// contract above.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                if ((this.RejectOnErrorField.Equals(value) != true)) {
                    this.RejectOnErrorField = value;
                }
            }
        }
    }
    
    /// <summary>
    /// Five members with no enable flags, so every value is always present on the wire. Serialized
    /// order is Level (no Order), then Duration, DurationSecsOrFrames, Channels and RejectOnError
    /// for Orders 1 to 4.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AudioMinLevelDurationTest", Namespace="http://www.quamero.com/services")]
    public class AudioMinLevelDurationTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Backing store for IExtensibleDataObject. Undeclared elements read into it are written
        /// back out when the object is serialized again.
        /// </summary>
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// A plain double defaulting to 0, with no bounds check.
        /// </summary>
        private double LevelField;
        
        /// <summary>
        /// Unlike the nullable durations in the silence contract, this is a plain double. It can't
        /// express "absent", so an unset value serializes as 0.
        /// </summary>
        private double DurationField;
        
        /// <summary>
        /// Gives the unit for Duration. Nothing here converts Duration when this selector changes.
        /// </summary>
        private SecsOrFramesType DurationSecsOrFramesField;
        
        private Channels ChannelsField;
        
        private bool RejectOnErrorField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// With no Order, this member comes first. Renaming the property renames its element,
        /// because no DataMember Name is given.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Level {
            get {
                return this.LevelField;
            }
            set {
                if ((this.LevelField.Equals(value) != true)) {
                    this.LevelField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 1. Negative or zero durations are accepted unchanged.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public double Duration {
            get {
                return this.DurationField;
            }
            set {
                // For example, assigning 2.5 twice writes once and then skips, and the stored
                // value stays 2.5.
                if ((this.DurationField.Equals(value) != true)) {
                    this.DurationField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 2, directly after the Duration value that it qualifies.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public SecsOrFramesType DurationSecsOrFrames {
            get {
                return this.DurationSecsOrFramesField;
            }
            set {
                if ((this.DurationSecsOrFramesField.Equals(value) != true)) {
                    this.DurationSecsOrFramesField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 3. Moving it to a different Order would change the element sequence that existing
        /// readers and writers expect.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public Channels Channels {
            get {
                return this.ChannelsField;
            }
            set {
                if ((this.ChannelsField.Equals(value) != true)) {
                    this.ChannelsField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 4, the last member. Defaults to false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                if ((this.RejectOnErrorField.Equals(value) != true)) {
                    this.RejectOnErrorField = value;
                }
            }
        }
    }
    
    /// <summary>
    /// Nine members using float rather than double. Serialized order is MinPeakLevelEnabled (no
    /// Order), then MinPeakLevel, MaxPeakLevelEnabled, MaxPeakLevel, Unit, CorrectionThreshold,
    /// Channels, RejectOnError and DoCorrection for Orders 1 to 8.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AudioPeakLevelTest", Namespace="http://www.quamero.com/services")]
    public class AudioPeakLevelTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Null until the serializer or a caller assigns it. It carries unknown incoming elements
        /// through to the next write.
        /// </summary>
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool MinPeakLevelEnabledField;
        
        /// <summary>
        /// A float keeps about seven significant digits. For example, -1.23456789 is stored as
        /// about -1.2345679, so values that differ only beyond that precision compare equal in the
        /// setter.
        /// </summary>
        private float MinPeakLevelField;
        
        private bool MaxPeakLevelEnabledField;
        
        /// <summary>
        /// No check keeps MaxPeakLevel above MinPeakLevel. A Min of -1 with a Max of -6 is stored
        /// exactly as given.
        /// </summary>
        private float MaxPeakLevelField;
        
        /// <summary>
        /// One unit value applies to the class as a whole. Changing it never rescales the stored
        /// float levels.
        /// </summary>
        private PeakType UnitField;
        
        /// <summary>
        /// Kept apart from the min and max pairs, and not gated by either enable flag.
        /// </summary>
        private float CorrectionThresholdField;
        
        private Channels ChannelsField;
        
        private bool RejectOnErrorField;
        
        private bool DoCorrectionField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// The first element, because it has no Order. Its default of false is still written out.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MinPeakLevelEnabled {
            get {
                return this.MinPeakLevelEnabledField;
            }
            set {
                if ((this.MinPeakLevelEnabledField.Equals(value) != true)) {
                    this.MinPeakLevelEnabledField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 1. This value is kept and serialized even while MinPeakLevelEnabled is false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public float MinPeakLevel {
            get {
                return this.MinPeakLevelField;
            }
            set {
                // Float.Equals treats 0f and -0f as equal, so assigning -0f over 0f skips the
                // write and the field keeps +0f.
                if ((this.MinPeakLevelField.Equals(value) != true)) {
                    this.MinPeakLevelField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 2. Independent of MinPeakLevelEnabled, so either limit, both or neither may be on.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool MaxPeakLevelEnabled {
            get {
                return this.MaxPeakLevelEnabledField;
            }
            set {
                if ((this.MaxPeakLevelEnabledField.Equals(value) != true)) {
                    this.MaxPeakLevelEnabledField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 3. Any float value is accepted, including NaN and infinities.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public float MaxPeakLevel {
            get {
                return this.MaxPeakLevelField;
            }
            set {
                if ((this.MaxPeakLevelField.Equals(value) != true)) {
                    this.MaxPeakLevelField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 4. The PeakType value is stored as given.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public PeakType Unit {
            get {
                return this.UnitField;
            }
            set {
                if ((this.UnitField.Equals(value) != true)) {
                    this.UnitField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 5. Only the field changes here; setting a threshold doesn't turn on DoCorrection.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public float CorrectionThreshold {
            get {
                return this.CorrectionThresholdField;
            }
            set {
                if ((this.CorrectionThresholdField.Equals(value) != true)) {
                    this.CorrectionThresholdField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 6. This value is kept per instance.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public Channels Channels {
            get {
                return this.ChannelsField;
            }
            set {
                if ((this.ChannelsField.Equals(value) != true)) {
                    this.ChannelsField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 7. Stored separately from DoCorrection, which follows it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                if ((this.RejectOnErrorField.Equals(value) != true)) {
                    this.RejectOnErrorField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 8, the last element of this contract.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public bool DoCorrection {
            get {
                return this.DoCorrectionField;
            }
            set {
                if ((this.DoCorrectionField.Equals(value) != true)) {
                    this.DoCorrectionField = value;
                }
            }
        }
    }
    
    /// <summary>
    /// Seven members. LoudnessLevel, LoudnessTolerance and Mode have no Order, so the serializer
    /// sorts them alphabetically and puts them first, followed by DialogGating, Channels,
    /// RejectOnError and DoCorrection for Orders 3 to 6. Renaming LoudnessTolerance to Tolerance,
    /// for instance, would move it after Mode on the wire.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AudioLoudnessITest", Namespace="http://www.quamero.com/services")]
    public class AudioLoudnessITest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Holds the elements this contract does not declare, so that a read followed by a write
        /// keeps them.
        /// </summary>
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// A float target level with no range check.
        /// </summary>
        private float LoudnessLevelField;
        
        /// <summary>
        /// Stored separately from LoudnessLevel. The class never derives a band from the two, so
        /// any sign or size is accepted.
        /// </summary>
        private float LoudnessToleranceField;
        
        /// <summary>
        /// The selector is stored unchanged and affects no other field.
        /// </summary>
        private LoudnessMode ModeField;
        
        private bool DialogGatingField;
        
        private Channels ChannelsField;
        
        private bool RejectOnErrorField;
        
        private bool DoCorrectionField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Has no Order, so its place among the three unordered members comes only from
        /// alphabetical sorting of their names.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float LoudnessLevel {
            get {
                return this.LoudnessLevelField;
            }
            set {
                if ((this.LoudnessLevelField.Equals(value) != true)) {
                    this.LoudnessLevelField = value;
                }
            }
        }
        
        /// <summary>
        /// Also has no Order. It sorts after LoudnessLevel because of the name comparison, not
        /// because of declaration order.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float LoudnessTolerance {
            get {
                return this.LoudnessToleranceField;
            }
            set {
                if ((this.LoudnessToleranceField.Equals(value) != true)) {
                    this.LoudnessToleranceField = value;
                }
            }
        }
        
        /// <summary>
        /// Has no Order and sorts last of the three unordered members, coming just before
        /// DialogGating.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LoudnessMode Mode {
            get {
                return this.ModeField;
            }
            set {
                if ((this.ModeField.Equals(value) != true)) {
                    this.ModeField = value;
                }
            }
        }
        
        /// <summary>
        /// The Order values skip 1 and 2. Only their relative sizes matter to the serializer, so
        /// this member still comes directly after Mode.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool DialogGating {
            get {
                return this.DialogGatingField;
            }
            set {
                if ((this.DialogGatingField.Equals(value) != true)) {
                    this.DialogGatingField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 4. The value is held per instance.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public Channels Channels {
            get {
                return this.ChannelsField;
            }
            set {
                if ((this.ChannelsField.Equals(value) != true)) {
                    this.ChannelsField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 5. Defaults to false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                if ((this.RejectOnErrorField.Equals(value) != true)) {
                    this.RejectOnErrorField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 6. It is independent of RejectOnError, so both flags may be true together.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public bool DoCorrection {
            get {
                return this.DoCorrectionField;
            }
            set {
                if ((this.DoCorrectionField.Equals(value) != true)) {
                    this.DoCorrectionField = value;
                }
            }
        }
    }
    
    /// <summary>
    /// Six members. LoudnessLevel and WindowLength have no Order and come first in alphabetical
    /// order, followed by Violations, Channels, RejectOnError and DoCorrection for Orders 2 to 5.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AudioWindowedLoudness", Namespace="http://www.quamero.com/services")]
    public class AudioWindowedLoudness : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Kept for round-tripping any elements this contract does not declare.
        /// </summary>
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Stored separately from the same-named field in the single-value loudness contract,
        /// because the two classes share nothing.
        /// </summary>
        private float LoudnessLevelField;
        
        /// <summary>
        /// A float with no check for zero or negative values. For example, a WindowLength of 0 is
        /// stored and serialized as 0.
        /// </summary>
        private float WindowLengthField;
        
        /// <summary>
        /// The LoudnessViolations value is stored unchanged.
        /// </summary>
        private LoudnessViolations ViolationsField;
        
        private Channels ChannelsField;
        
        private bool RejectOnErrorField;
        
        private bool DoCorrectionField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Has no Order, and it sorts before WindowLength alphabetically, so it is the first
        /// element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float LoudnessLevel {
            get {
                return this.LoudnessLevelField;
            }
            set {
                if ((this.LoudnessLevelField.Equals(value) != true)) {
                    this.LoudnessLevelField = value;
                }
            }
        }
        
        /// <summary>
        /// Has no Order, so it is placed second only because of name sorting.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float WindowLength {
            get {
                return this.WindowLengthField;
            }
            set {
                if ((this.WindowLengthField.Equals(value) != true)) {
                    this.WindowLengthField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 2 places this directly after the two unordered members.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public LoudnessViolations Violations {
            get {
                return this.ViolationsField;
            }
            set {
                if ((this.ViolationsField.Equals(value) != true)) {
                    this.ViolationsField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 3. Per-instance value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public Channels Channels {
            get {
                return this.ChannelsField;
            }
            set {
                if ((this.ChannelsField.Equals(value) != true)) {
                    this.ChannelsField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 4. The value is written out even when it is false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                if ((this.RejectOnErrorField.Equals(value) != true)) {
                    this.RejectOnErrorField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 5, the last element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public bool DoCorrection {
            get {
                return this.DoCorrectionField;
            }
            set {
                if ((this.DoCorrectionField.Equals(value) != true)) {
                    this.DoCorrectionField = value;
                }
            }
        }
    }
    
    /// <summary>
    /// Six members. DoMin and RangeMin have no Order and sort alphabetically as DoMin then
    /// RangeMin, followed by DoMax, RangeMax, Channels and RejectOnError for Orders 2 to 5. So each
    /// flag still precedes its value.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AudioLoudnessRangeTest", Namespace="http://www.quamero.com/services")]
    public class AudioLoudnessRangeTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Null until assigned. It preserves unknown elements across a round trip.
        /// </summary>
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Each flag and its bound are separate fields. RangeMin is serialized even when DoMin is
        /// false.
        /// </summary>
        private bool DoMinField;
        
        private float RangeMinField;
        
        /// <summary>
        /// No check ties RangeMax to RangeMin. A maximum of 5 with a minimum of 10 is stored as
        /// given.
        /// </summary>
        private bool DoMaxField;
        
        private float RangeMaxField;
        
        private Channels ChannelsField;
        
        private bool RejectOnErrorField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Has no Order. "DoMin" sorts before "RangeMin", which keeps this flag ahead of its value
        /// on the wire.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DoMin {
            get {
                return this.DoMinField;
            }
            set {
                if ((this.DoMinField.Equals(value) != true)) {
                    this.DoMinField = value;
                }
            }
        }
        
        /// <summary>
        /// Has no Order. Renaming it to something that sorts before "DoMin" would swap the first
        /// two elements.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float RangeMin {
            get {
                return this.RangeMinField;
            }
            set {
                if ((this.RangeMinField.Equals(value) != true)) {
                    this.RangeMinField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 2. Independent of DoMin.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool DoMax {
            get {
                return this.DoMaxField;
            }
            set {
                if ((this.DoMaxField.Equals(value) != true)) {
                    this.DoMaxField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 3. Any float value is accepted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public float RangeMax {
            get {
                return this.RangeMaxField;
            }
            set {
                if ((this.RangeMaxField.Equals(value) != true)) {
                    this.RangeMaxField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 4. Per-instance value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public Channels Channels {
            get {
                return this.ChannelsField;
            }
            set {
                if ((this.ChannelsField.Equals(value) != true)) {
                    this.ChannelsField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 5, the last element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                if ((this.RejectOnErrorField.Equals(value) != true)) {
                    this.RejectOnErrorField = value;
                }
            }
        }
    }
    
    /// <summary>
    /// Eight members using double rather than the float that the peak contract uses. Serialized
    /// order is MinPpmLevelEnabled (no Order), then MinPpmLevel, MaxPpmLevelEnabled, MaxPpmLevel,
    /// Mode, Channels, RejectOnError and DoCorrection for Orders 1 to 7.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AudioPpmLevelTest", Namespace="http://www.quamero.com/services")]
    public class AudioPpmLevelTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Backing store for extension data. It carries undeclared elements through to the next
        /// write.
        /// </summary>
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Each flag is paired with a separate double. A limit keeps its value while its flag is
        /// false.
        /// </summary>
        private bool MinPpmLevelEnabledField;
        
        private double MinPpmLevelField;
        
        private bool MaxPpmLevelEnabledField;
        
        private double MaxPpmLevelField;
        
        /// <summary>
        /// This mode selector is stored unchanged and isn't checked against either level.
        /// </summary>
        private PpmMode ModeField;
        
        private Channels ChannelsField;
        
        private bool RejectOnErrorField;
        
        private bool DoCorrectionField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Has no Order, so it is serialized first.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MinPpmLevelEnabled {
            get {
                return this.MinPpmLevelEnabledField;
            }
            set {
                if ((this.MinPpmLevelEnabledField.Equals(value) != true)) {
                    this.MinPpmLevelEnabledField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 1. A double keeps about fifteen to sixteen significant digits, so fine differences
        /// between levels survive here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public double MinPpmLevel {
            get {
                return this.MinPpmLevelField;
            }
            set {
                // Assigning -0.0 when the field holds 0.0 skips the write, because Double.Equals
                // treats the two zeros as equal.
                if ((this.MinPpmLevelField.Equals(value) != true)) {
                    this.MinPpmLevelField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 2. Independent of the minimum flag.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool MaxPpmLevelEnabled {
            get {
                return this.MaxPpmLevelEnabledField;
            }
            set {
                if ((this.MaxPpmLevelEnabledField.Equals(value) != true)) {
                    this.MaxPpmLevelEnabledField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 3. It is never compared with MinPpmLevel, so the maximum may be smaller than the
        /// minimum.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public double MaxPpmLevel {
            get {
                return this.MaxPpmLevelField;
            }
            set {
                if ((this.MaxPpmLevelField.Equals(value) != true)) {
                    this.MaxPpmLevelField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 4. The value is stored as given.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public PpmMode Mode {
            get {
                return this.ModeField;
            }
            set {
                if ((this.ModeField.Equals(value) != true)) {
                    this.ModeField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 5. Per-instance value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public Channels Channels {
            get {
                return this.ChannelsField;
            }
            set {
                if ((this.ChannelsField.Equals(value) != true)) {
                    this.ChannelsField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 6. Defaults to false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                if ((this.RejectOnErrorField.Equals(value) != true)) {
                    this.RejectOnErrorField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 7, the last element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public bool DoCorrection {
            get {
                return this.DoCorrectionField;
            }
            set {
                if ((this.DoCorrectionField.Equals(value) != true)) {
                    this.DoCorrectionField = value;
                }
            }
        }
    }
    
    /// <summary>
    /// Eleven members in three groups, each group made of an enable flag, a SidsAnyOrSpecific
    /// selector and a string, followed by Channels and RejectOnError. Naes2Enabled and
    /// Naes2SidsAnyOrSpecific have no Order and sort alphabetically in that order, followed by
    /// Orders 2 to 10 for the rest.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NielsenWatermarkDetectionTest", Namespace="http://www.quamero.com/services")]
    public class NielsenWatermarkDetectionTest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Null until assigned. It keeps unknown elements for the next write.
        /// </summary>
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool Naes2EnabledField;
        
        private SidsAnyOrSpecific Naes2SidsAnyOrSpecificField;
        
        /// <summary>
        /// The string defaults to null, and a null value serializes as a nil element. The class
        /// never parses or validates the text.
        /// </summary>
        private string Naes2SidsField;
        
        /// <summary>
        /// Each group's enable flag is independent of the others, so any mix of the three groups
        /// may be on.
        /// </summary>
        private bool Naes2HighFrequencyEnabledField;
        
        private SidsAnyOrSpecific Naes2HighFrequencySidsAnyOrSpecificField;
        
        private string Naes2HighFrequencySidsField;
        
        /// <summary>
        /// The third group follows the same flag, selector and string pattern as the first two,
        /// with its own separate fields.
        /// </summary>
        private bool Naes6EnabledField;
        
        private SidsAnyOrSpecific Naes6SidsAnyOrSpecificField;
        
        private string Naes6SidsField;
        
        private Channels ChannelsField;
        
        private bool RejectOnErrorField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Has no Order. "Naes2Enabled" sorts before "Naes2SidsAnyOrSpecific", so this flag is the
        /// first element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Naes2Enabled {
            get {
                return this.Naes2EnabledField;
            }
            set {
                if ((this.Naes2EnabledField.Equals(value) != true)) {
                    this.Naes2EnabledField = value;
                }
            }
        }
        
        /// <summary>
        /// Has no Order, so it comes second only because of name sorting.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SidsAnyOrSpecific Naes2SidsAnyOrSpecific {
            get {
                return this.Naes2SidsAnyOrSpecificField;
            }
            set {
                if ((this.Naes2SidsAnyOrSpecificField.Equals(value) != true)) {
                    this.Naes2SidsAnyOrSpecificField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 2. The string is kept even when the selector or flag would make it irrelevant.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string Naes2Sids {
            get {
                return this.Naes2SidsField;
            }
            set {
                // Strings are compared by reference here, so an equal string held in a different
                // instance is still assigned; the resulting value is the same either way.
                // Assigning null over null skips the write.
                if ((object.ReferenceEquals(this.Naes2SidsField, value) != true)) {
                    this.Naes2SidsField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 3 starts the second group.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool Naes2HighFrequencyEnabled {
            get {
                return this.Naes2HighFrequencyEnabledField;
            }
            set {
                if ((this.Naes2HighFrequencyEnabledField.Equals(value) != true)) {
                    this.Naes2HighFrequencyEnabledField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 4. The selector is stored unchanged.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public SidsAnyOrSpecific Naes2HighFrequencySidsAnyOrSpecific {
            get {
                return this.Naes2HighFrequencySidsAnyOrSpecificField;
            }
            set {
                if ((this.Naes2HighFrequencySidsAnyOrSpecificField.Equals(value) != true)) {
                    this.Naes2HighFrequencySidsAnyOrSpecificField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 5. Stored as given, including null or an empty string.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string Naes2HighFrequencySids {
            get {
                return this.Naes2HighFrequencySidsField;
            }
            set {
                // The same reference comparison as Naes2Sids, so equal text held in distinct
                // string objects still overwrites the field.
                if ((object.ReferenceEquals(this.Naes2HighFrequencySidsField, value) != true)) {
                    this.Naes2HighFrequencySidsField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 6 starts the third group.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public bool Naes6Enabled {
            get {
                return this.Naes6EnabledField;
            }
            set {
                if ((this.Naes6EnabledField.Equals(value) != true)) {
                    this.Naes6EnabledField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 7. Independent of the other two selectors.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public SidsAnyOrSpecific Naes6SidsAnyOrSpecific {
            get {
                return this.Naes6SidsAnyOrSpecificField;
            }
            set {
                if ((this.Naes6SidsAnyOrSpecificField.Equals(value) != true)) {
                    this.Naes6SidsAnyOrSpecificField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 8. The text is kept as is.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public string Naes6Sids {
            get {
                return this.Naes6SidsField;
            }
            set {
                if ((object.ReferenceEquals(this.Naes6SidsField, value) != true)) {
                    this.Naes6SidsField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 9. Per-instance value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public Channels Channels {
            get {
                return this.ChannelsField;
            }
            set {
                if ((this.ChannelsField.Equals(value) != true)) {
                    this.ChannelsField = value;
                }
            }
        }
        
        /// <summary>
        /// Order 10, the last element of this contract.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public bool RejectOnError {
            get {
                return this.RejectOnErrorField;
            }
            set {
                if ((this.RejectOnErrorField.Equals(value) != true)) {
                    this.RejectOnErrorField = value;
                }
            }
        }
    }
}
