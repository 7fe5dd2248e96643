/*
 * Declares a protobuf-net response pairing a required errorCode with an optional isAllowJoin bool.
 */
namespace rennotia {
    using System;
    using System.ComponentModel;
    using global::ProtoBuf;
    
    
    [Serializable, ProtoContract(Name="GS2C_Company_Set_AllowJoin_Res")]
    public class GS2C_Company_Set_AllowJoin_Res {
        
        private int _errorCode;
        
        private bool _isAllowJoin = false;
        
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
        /// false is both the initializer and the DefaultValue, so a false result is not sent and an
        /// absent tag 2 decodes as false; only true produces bytes for this field.
        /// </summary>
        [DefaultValue(false), ProtoMember(2, IsRequired=false, Name="isAllowJoin", DataFormat=DataFormat.Default)]
        public bool isAllowJoin {
            get {
                return this._isAllowJoin;
            }
            set {
                this._isAllowJoin = value;
            }
        }
    }
}
