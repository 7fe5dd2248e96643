/*
 * Combines a required errorCode, an optional maxFriendCount at tag 2 and a repeated Friend_Res
 * list at tag 3.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Friend_List_Res")]
    public class GS2C_Friend_List_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// A missing maxFriendCount decodes as 0, and nothing in this class checks friendRes.Count
        /// against it.
        /// </summary>
        private int _maxFriendCount;
        [ProtoMember(2, IsRequired=false, Name=@"maxFriendCount", DataFormat=DataFormat.TwosComplement)]
        public int maxFriendCount { get { return _maxFriendCount; } set { _maxFriendCount = value; } }
        /// <summary>
        /// Never null; decoded entries are appended to the existing list.
        /// </summary>
        private readonly List<rennotia.Friend_Res> _friendRes = new List<rennotia.Friend_Res>();
        [ProtoMember(3, Name=@"friendRes", DataFormat=DataFormat.Default)]
        public List<rennotia.Friend_Res> friendRes { get { return _friendRes; } }
    }
}
