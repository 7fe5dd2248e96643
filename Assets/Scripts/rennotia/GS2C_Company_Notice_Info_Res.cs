/*
 * Carries one company-notice reply as a protobuf-net contract: an errorCode, then a list of notice
 * entries, each its own nested contract. When the reply is read, each repeated field-2 entry
 * becomes one Company_Important_Notice_Info, added to infoLst in the order it appears on the wire.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Company_Notice_Info_Res")]
    public class GS2C_Company_Notice_Info_Res
    {
        /// <summary>
        /// IsRequired, so protobuf-net writes tag 1 even when the value is 0. The optional members
        /// below may be left off at 0 and then read back as 0, so a missing value looks the same as
        /// a zero.
        /// </summary>
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Readonly and created up front, so deserialization adds into this instance instead of
        /// replacing it. A reply with no notices gives an empty list, never null.
        /// </summary>
        private readonly List<rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info> _infoLst = new List<rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info>();
        [ProtoMember(2, Name=@"infoLst", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info> infoLst { get { return _infoLst; } }

        [Serializable, ProtoContract(Name=@"Company_Important_Notice_Info")]
        public class Company_Important_Notice_Info
        {
            /// <summary>
            /// TwosComplement is a plain varint, so a negative createTime would take ten bytes on
            /// the wire.
            /// </summary>
            private long _createTime;
            [ProtoMember(1, IsRequired=false, Name=@"createTime", DataFormat=DataFormat.TwosComplement)]
            public long createTime { get { return _createTime; } set { _createTime = value; } }
            private int _noticeType;
            [ProtoMember(2, IsRequired=false, Name=@"noticeType", DataFormat=DataFormat.TwosComplement)]
            public int noticeType { get { return _noticeType; } set { _noticeType = value; } }
            private int _operatorIdentifyID;
            [ProtoMember(3, IsRequired=false, Name=@"operatorIdentifyID", DataFormat=DataFormat.TwosComplement)]
            public int operatorIdentifyID { get { return _operatorIdentifyID; } set { _operatorIdentifyID = value; } }
            /// <summary>
            /// The three strings start null and stay null when the server leaves them out, so
            /// display code must handle null.
            /// </summary>
            private string _operatorRoleName;
            [ProtoMember(4, IsRequired=false, Name=@"operatorRoleName", DataFormat=DataFormat.Default)]
            public string operatorRoleName { get { return _operatorRoleName; } set { _operatorRoleName = value; } }
            private string _companyName;
            [ProtoMember(5, IsRequired=false, Name=@"companyName", DataFormat=DataFormat.Default)]
            public string companyName { get { return _companyName; } set { _companyName = value; } }
            private string _beOperatorRoleName;
            [ProtoMember(6, IsRequired=false, Name=@"beOperatorRoleName", DataFormat=DataFormat.Default)]
            public string beOperatorRoleName { get { return _beOperatorRoleName; } set { _beOperatorRoleName = value; } }
        }
    }
}
