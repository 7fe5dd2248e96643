/*
 * Declares a protobuf-net response with a required errorCode and an optional addmoney int.
 */
namespace rennotia {
    using System;
    using System.ComponentModel;
    using global::ProtoBuf;
    
    
    [Serializable, ProtoContract(Name="GS2C_Daily_First_Share_AddMoney_Res")]
    public class GS2C_Daily_First_Share_AddMoney_Res {
        
        private int _errorCode;
        
        private int _addmoney = 0;
        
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
        /// addmoney 0 is not written and decodes as 0 when missing; an amount such as 100 fits in
        /// one varint byte, while 128 needs two.
        /// </summary>
        [DefaultValue(0), ProtoMember(2, IsRequired=false, Name="addmoney", DataFormat=DataFormat.TwosComplement)]
        public int addmoney {
            get {
                return this._addmoney;
            }
            set {
                this._addmoney = value;
            }
        }
    }
}
