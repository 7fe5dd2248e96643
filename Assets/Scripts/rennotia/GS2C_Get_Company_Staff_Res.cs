/*
 * Describes a company's staff roster: required errorCode, directorNum and staffNum at tags 1 to 3,
 * then a repeated list of the nested Staff_Info at tag 4. Each Staff_Info carries role id, name,
 * rank values and avatar as required fields, plus optional downTime and identify. The counts are
 * separate fields, and nothing here ties directorNum or staffNum to the length of staffLst.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Get_Company_Staff_Res")]
    public class GS2C_Get_Company_Staff_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _directorNum;
        [ProtoMember(2, IsRequired=true, Name=@"directorNum", DataFormat=DataFormat.TwosComplement)]
        public int directorNum { get { return _directorNum; } set { _directorNum = value; } }
        private int _staffNum;
        [ProtoMember(3, IsRequired=true, Name=@"staffNum", DataFormat=DataFormat.TwosComplement)]
        public int staffNum { get { return _staffNum; } set { _staffNum = value; } }
        /// <summary>
        /// Never null; each decoded Staff_Info is added to this existing list, so an empty roster
        /// gives Count 0.
        /// </summary>
        private readonly List<rennotia.GS2C_Get_Company_Staff_Res.Staff_Info> _staffLst = new List<rennotia.GS2C_Get_Company_Staff_Res.Staff_Info>();
        [ProtoMember(4, Name=@"staffLst", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Get_Company_Staff_Res.Staff_Info> staffLst { get { return _staffLst; } }

        /// <summary>
        /// Tags inside Staff_Info run from 1 to 7, independent of the outer message.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Staff_Info")]
        public class Staff_Info
        {
            private long _roleId;
            [ProtoMember(1, IsRequired=true, Name=@"roleId", DataFormat=DataFormat.TwosComplement)]
            public long roleId { get { return _roleId; } set { _roleId = value; } }
            private string _roleName;
            [ProtoMember(2, IsRequired=true, Name=@"roleName", DataFormat=DataFormat.Default)]
            public string roleName { get { return _roleName; } set { _roleName = value; } }
            /// <summary>
            /// roleRank and staffRank are separate ints at tags 3 and 4; swapping their tags would
            /// silently exchange the values on decode.
            /// </summary>
            private int _roleRank;
            [ProtoMember(3, IsRequired=true, Name=@"roleRank", DataFormat=DataFormat.TwosComplement)]
            public int roleRank { get { return _roleRank; } set { _roleRank = value; } }
            private int _staffRank;
            [ProtoMember(4, IsRequired=true, Name=@"staffRank", DataFormat=DataFormat.TwosComplement)]
            public int staffRank { get { return _staffRank; } set { _staffRank = value; } }
            /// <summary>
            /// Optional long: 0 is not written, and an absent value reads back as 0.
            /// </summary>
            private long _downTime;
            [ProtoMember(5, IsRequired=false, Name=@"downTime", DataFormat=DataFormat.TwosComplement)]
            public long downTime { get { return _downTime; } set { _downTime = value; } }
            private int _identify;
            [ProtoMember(6, IsRequired=false, Name=@"identify", DataFormat=DataFormat.TwosComplement)]
            public int identify { get { return _identify; } set { _identify = value; } }
            /// <summary>
            /// Required string at the highest tag; left unset in the object, it stays null.
            /// </summary>
            private string _avatar;
            [ProtoMember(7, IsRequired=true, Name=@"avatar", DataFormat=DataFormat.Default)]
            public string avatar { get { return _avatar; } set { _avatar = value; } }
        }
    }
}
