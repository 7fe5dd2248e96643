/*
 * Declares one protobuf-net message with a required noticeType and three optional fields.
 * noticeType is written in every encoding, while identifyId, roleName and companyName are skipped
 * when they equal their defaults 0 or "", and decoding a message that lacks them leaves those
 * defaults in place.
 */
namespace rennotia {
    using System;
    using System.ComponentModel;
    using global::ProtoBuf;
    
    
    [Serializable, ProtoContract(Name="GS2C_Company_Notice_Res")]
    public class GS2C_Company_Notice_Res {
        
        private int _noticeType;
        
        private int _identifyId = 0;
        
        private string _roleName = "";
        
        private string _companyName = "";
        
        /// <summary>
        /// Required tag 1 is written even when noticeType is 0, so a receiver gets the value in
        /// every encoded notice.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="noticeType", DataFormat=DataFormat.TwosComplement)]
        public int noticeType {
            get {
                return this._noticeType;
            }
            set {
                this._noticeType = value;
            }
        }
        
        [DefaultValue(0), ProtoMember(2, IsRequired=false, Name="identifyId", DataFormat=DataFormat.TwosComplement)]
        public int identifyId {
            get {
                return this._identifyId;
            }
            set {
                this._identifyId = value;
            }
        }
        
        /// <summary>
        /// Both string fields start as "", not null, so readers of a fresh or sparsely filled
        /// notice can use them without a null check unless null is assigned.
        /// </summary>
        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name="roleName", DataFormat=DataFormat.Default)]
        public string roleName {
            get {
                return this._roleName;
            }
            set {
                this._roleName = value;
            }
        }
        
        [DefaultValue(""), ProtoMember(4, IsRequired=false, Name="companyName", DataFormat=DataFormat.Default)]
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
