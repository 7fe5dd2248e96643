/*
 * Declares a protobuf-net response carrying a required errorCode and a required companyName
 * string; neither field has a DefaultValue, so no System.ComponentModel import is needed.
 */
namespace rennotia {
    using System;
    using global::ProtoBuf;
    
    
    [Serializable, ProtoContract(Name="GS2C_Create_Company_Res")]
    public class GS2C_Create_Company_Res {
        
        private int _errorCode;
        
        /// <summary>
        /// Has no initializer, so companyName is null on a new instance, unlike copyName or
        /// roleName elsewhere in this namespace, which start as "".
        /// </summary>
        private string _companyName;
        
        [ProtoMember(1, IsRequired=true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode {
            get {
                return this._errorCode;
            }
            set {
                this._errorCode = value;
            }
        }
        
        [ProtoMember(2, IsRequired=true, Name="companyName", DataFormat=DataFormat.Default)]
        public string companyName {
            get {
                return this._companyName;
            }
            set {
                this._companyName = value;
            }
        }
    }
}
