/*
 * Carries a reply with a required errorCode and a list of nested canInviteGirl entries, each
 * holding a required 64-bit roleId and two required strings.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Model_Round_Invite_List_Res")]
    public class GS2C_Model_Round_Invite_List_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Never null; an empty list means no tag 2 entries arrived, and decoding into a reused
        /// instance appends to what is already there.
        /// </summary>
        private readonly List<rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl> _canInviteGirls = new List<rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl>();
        [ProtoMember(2, Name=@"canInviteGirls", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl> canInviteGirls { get { return _canInviteGirls; } }

        [Serializable, ProtoContract(Name=@"canInviteGirl")]
        public class canInviteGirl
        {
            /// <summary>
            /// All three members are required, so each entry is written with every field; a roleId
            /// of 0 still costs a key byte and a value byte.
            /// </summary>
            private long _roleId;
            [ProtoMember(1, IsRequired=true, Name=@"roleId", DataFormat=DataFormat.TwosComplement)]
            public long roleId { get { return _roleId; } set { _roleId = value; } }
            private string _roleName;
            [ProtoMember(2, IsRequired=true, Name=@"roleName", DataFormat=DataFormat.Default)]
            public string roleName { get { return _roleName; } set { _roleName = value; } }
            private string _girlName;
            [ProtoMember(3, IsRequired=true, Name=@"girlName", DataFormat=DataFormat.Default)]
            public string girlName { get { return _girlName; } set { _girlName = value; } }
        }
    }
}
