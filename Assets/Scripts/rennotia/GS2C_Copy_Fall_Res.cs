/*
 * Declares a protobuf-net response with a required errorCode, an optional copyScore and an
 * optional nested Copy_Fall record.
 */
namespace rennotia {
    using System;
    using System.ComponentModel;
    using global::ProtoBuf;
    
    
    [Serializable, ProtoContract(Name="GS2C_Copy_Fall_Res")]
    public class GS2C_Copy_Fall_Res {
        
        private int _errorCode;
        
        private int _copyScore = 0;
        
        /// <summary>
        /// Null until assigned or decoded; code reading copyFall has to check for null, since
        /// nothing is sent for it while it is null.
        /// </summary>
        private Copy_Fall _copyFall = null;
        
        [ProtoMember(1, IsRequired=true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode {
            get {
                return this._errorCode;
            }
            set {
                this._errorCode = value;
            }
        }
        
        [DefaultValue(0), ProtoMember(2, IsRequired=false, Name="copyScore", DataFormat=DataFormat.TwosComplement)]
        public int copyScore {
            get {
                return this._copyScore;
            }
            set {
                this._copyScore = value;
            }
        }
        
        /// <summary>
        /// Written as a length-delimited submessage under key (3&lt;&lt;3)|2 = 26; an all-zero
        /// Copy_Fall encodes with an empty body yet still arrives as a non-null object whose fields
        /// are 0.
        /// </summary>
        [DefaultValue(null), ProtoMember(3, IsRequired=false, Name="copyFall", DataFormat=DataFormat.Default)]
        public Copy_Fall copyFall {
            get {
                return this._copyFall;
            }
            set {
                this._copyFall = value;
            }
        }
    }
}
