/*
 * Holds a reply that lists nearby entries. It has a required error code and a repeated nested
 * message at tag 2. Decoding adds one nested object for each occurrence of tag 2, in wire order.
 * Each entry carries three optional strings and a 64-bit role id.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Nearby_Friend_List_Res")]
    public class GS2C_Nearby_Friend_List_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Readonly, with no setter, so protobuf-net adds decoded entries to this existing list. A
        /// reply without tag 2 leaves it empty, not null.
        /// </summary>
        private readonly List<rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un> _friendRes = new List<rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un>();
        [ProtoMember(2, Name=@"friendRes", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un> friendRes { get { return _friendRes; } }

        [Serializable, ProtoContract(Name=@"BI_Friend_Un")]
        public class BI_Friend_Un
        {
            /// <summary>
            /// Optional strings are not written when null, so any of the three string fields can
            /// read back as null.
            /// </summary>
            private string _Admiral_Avatar;
            [ProtoMember(1, IsRequired=false, Name=@"Admiral_Avatar", DataFormat=DataFormat.Default)]
            public string Admiral_Avatar { get { return _Admiral_Avatar; } set { _Admiral_Avatar = value; } }
            private string _Admiral_Name;
            [ProtoMember(2, IsRequired=false, Name=@"Admiral_Name", DataFormat=DataFormat.Default)]
            public string Admiral_Name { get { return _Admiral_Name; } set { _Admiral_Name = value; } }
            private string _location;
            [ProtoMember(3, IsRequired=false, Name=@"location", DataFormat=DataFormat.Default)]
            public string location { get { return _location; } set { _location = value; } }
            /// <summary>
            /// A zero role id is not written, so it cannot be told apart from a missing one after
            /// decoding.
            /// </summary>
            private long _roleId;
            [ProtoMember(4, IsRequired=false, Name=@"roleId", DataFormat=DataFormat.TwosComplement)]
            public long roleId { get { return _roleId; } set { _roleId = value; } }
        }
    }
}
