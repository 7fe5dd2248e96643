/*
 * Defines a protobuf message with a required errorCode and a repeated list of nested Buddy entries
 * at tag 2. Each entry is encoded as a length-prefixed submessage holding a roleId and a roleName.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Subject_Get_Buddy_Res")]
    public class GS2C_Subject_Get_Buddy_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Read-only and created up front, so buddies is never null. Each decoded Buddy is appended
        /// in wire order, and an empty list writes nothing.
        /// </summary>
        private readonly List<rennotia.GS2C_Subject_Get_Buddy_Res.Buddy> _buddies = new List<rennotia.GS2C_Subject_Get_Buddy_Res.Buddy>();
        [ProtoMember(2, Name=@"buddies", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Subject_Get_Buddy_Res.Buddy> buddies { get { return _buddies; } }

        /// <summary>
        /// Both fields are marked required, so a roleId of 0 is still written, unlike the optional
        /// ints elsewhere in these messages.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Buddy")]
        public class Buddy
        {
            private long _roleId;
            /// <summary>
            /// A long varint, so roleId values beyond the int range decode without truncation.
            /// </summary>
            [ProtoMember(1, IsRequired=true, Name=@"roleId", DataFormat=DataFormat.TwosComplement)]
            public long roleId { get { return _roleId; } set { _roleId = value; } }
            private string _roleName;
            /// <summary>
            /// Holds null until it is decoded or set.
            /// </summary>
            [ProtoMember(2, IsRequired=true, Name=@"roleName", DataFormat=DataFormat.Default)]
            public string roleName { get { return _roleName; } set { _roleName = value; } }
        }
    }
}
