/*
 * Weekly magazine ranking reply: a required error code and a list of WeekMagazineInfo entries,
 * each pairing a role name and a girl name with a circulation count.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Week_Magazine_Ranking_Res")]
    public class GS2C_Week_Magazine_Ranking_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Never null. The list keeps the order in which entries arrive, and nothing in this class
        /// sorts it by circulation.
        /// </summary>
        private readonly List<rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo> _info = new List<rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo>();
        [ProtoMember(2, Name=@"info", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo> info { get { return _info; } }

        [Serializable, ProtoContract(Name=@"WeekMagazineInfo")]
        public class WeekMagazineInfo
        {
            /// <summary>
            /// Strings are written length-prefixed as UTF-8. Both names are marked required,
            /// whereas circulation drops out of the encoding when it is 0 and reads back as 0.
            /// </summary>
            private string _roleName;
            [ProtoMember(1, IsRequired=true, Name=@"roleName", DataFormat=DataFormat.Default)]
            public string roleName { get { return _roleName; } set { _roleName = value; } }
            private string _girlName;
            [ProtoMember(2, IsRequired=true, Name=@"girlName", DataFormat=DataFormat.Default)]
            public string girlName { get { return _girlName; } set { _girlName = value; } }
            private int _circulation;
            [ProtoMember(3, IsRequired=false, Name=@"circulation", DataFormat=DataFormat.TwosComplement)]
            public int circulation { get { return _circulation; } set { _circulation = value; } }
        }
    }
}
