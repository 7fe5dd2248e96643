/*
 * Declares a protobuf-net response with a required errorCode and an optional seedId int.
 */
namespace rennotia {
    using System;
    using System.ComponentModel;
    using global::ProtoBuf;
    
    
    [Serializable, ProtoContract(Name="GS2C_DarkSeedReborn_Res")]
    public class GS2C_DarkSeedReborn_Res {
        
        private int _errorCode;
        
        private int _seedId = 0;
        
        [ProtoMember(1, IsRequired=true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode {
            get {
                return this._errorCode;
            }
            set {
                this._errorCode = value;
            }
        }
        
        /// <summary>
        /// seedId 0 is left off the wire, so a response carrying only errorCode decodes with seedId
        /// 0; any non-zero id is written under key (2&lt;&lt;3)|0 = 16.
        /// </summary>
        [DefaultValue(0), ProtoMember(2, IsRequired=false, Name="seedId", DataFormat=DataFormat.TwosComplement)]
        public int seedId {
            get {
                return this._seedId;
            }
            set {
                this._seedId = value;
            }
        }
    }
}
