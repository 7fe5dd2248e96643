/*
 * Holds a reply with a required error code and a repeated nested pair at tag 2, decoded by
 * protobuf-net. Each pair is a required integer id and a required string.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Pay_Identy_List_Res")]
    public class GS2C_Pay_Identy_List_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// A getter-only list, appended to during decoding in wire order. It is empty when tag 2
        /// never appears.
        /// </summary>
        private readonly List<rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy> _Pay_Identys = new List<rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy>();
        [ProtoMember(2, Name=@"Pay_Identys", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy> Pay_Identys { get { return _Pay_Identys; } }

        [Serializable, ProtoContract(Name=@"Pay_Identy")]
        public class Pay_Identy
        {
            /// <summary>
            /// Both fields are required, so every pair written carries tags 1 and 2, even when the
            /// id is 0.
            /// </summary>
            private int _identyId;
            [ProtoMember(1, IsRequired=true, Name=@"identyId", DataFormat=DataFormat.TwosComplement)]
            public int identyId { get { return _identyId; } set { _identyId = value; } }
            private string _regGoodId;
            [ProtoMember(2, IsRequired=true, Name=@"regGoodId", DataFormat=DataFormat.Default)]
            public string regGoodId { get { return _regGoodId; } set { _regGoodId = value; } }
        }
    }
}
