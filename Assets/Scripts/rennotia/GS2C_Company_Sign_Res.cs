/*
 * Declares a protobuf-net response with a required errorCode and an optional signType int.
 */
namespace rennotia {
    using System;
    using System.ComponentModel;
    using global::ProtoBuf;
    
    
    [Serializable, ProtoContract(Name="GS2C_Company_Sign_Res")]
    public class GS2C_Company_Sign_Res {
        
        private int _errorCode;
        
        private int _signType = 0;
        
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
        /// signType 0 is left off the wire and an absent tag decodes as 0; any other value, for
        /// example 2, is written as key 16 followed by varint 2.
        /// </summary>
        [DefaultValue(0), ProtoMember(2, IsRequired=false, Name="signType", DataFormat=DataFormat.TwosComplement)]
        public int signType {
            get {
                return this._signType;
            }
            set {
                this._signType = value;
            }
        }
    }
}
