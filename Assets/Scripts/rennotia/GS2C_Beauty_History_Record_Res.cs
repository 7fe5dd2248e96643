/*
 * History of contest results, split into two lists that share the nested RecordInfo type: myList
 * on field 2 and championList on field 3. Each RecordInfo ties a girl and a contest number to a
 * start time, a theme number and name, a role and girl name, a rank and a list of item ids. Eight
 * of its nine fields are required. itemList is repeated, carries no required flag and may be
 * empty.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Beauty_History_Record_Res")]
    public class GS2C_Beauty_History_Record_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Both lists are created with the object and only appended to by the deserializer; an
        /// empty list means no records of that kind were sent.
        /// </summary>
        private readonly List<rennotia.GS2C_Beauty_History_Record_Res.RecordInfo> _myList = new List<rennotia.GS2C_Beauty_History_Record_Res.RecordInfo>();
        [ProtoMember(2, Name=@"myList", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Beauty_History_Record_Res.RecordInfo> myList { get { return _myList; } }
        /// <summary>
        /// Same element type as myList, so code that renders one list can render the other; the
        /// field number alone decides which list a record lands in.
        /// </summary>
        private readonly List<rennotia.GS2C_Beauty_History_Record_Res.RecordInfo> _championList = new List<rennotia.GS2C_Beauty_History_Record_Res.RecordInfo>();
        [ProtoMember(3, Name=@"championList", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Beauty_History_Record_Res.RecordInfo> championList { get { return _championList; } }

        [Serializable, ProtoContract(Name=@"RecordInfo")]
        public class RecordInfo
        {
            /// <summary>
            /// girlId, contestNumber and rank are required ints and are written even when 0; the
            /// class does not check for duplicates, so repeated records stay as sent.
            /// </summary>
            private int _girlId;
            [ProtoMember(1, IsRequired=true, Name=@"girlId", DataFormat=DataFormat.TwosComplement)]
            public int girlId { get { return _girlId; } set { _girlId = value; } }
            private int _contestNumber;
            [ProtoMember(2, IsRequired=true, Name=@"contestNumber", DataFormat=DataFormat.TwosComplement)]
            public int contestNumber { get { return _contestNumber; } set { _contestNumber = value; } }
            /// <summary>
            /// contestStartTime is a required long varint, written even when it is 0.
            /// </summary>
            private long _contestStartTime;
            [ProtoMember(3, IsRequired=true, Name=@"contestStartTime", DataFormat=DataFormat.TwosComplement)]
            public long contestStartTime { get { return _contestStartTime; } set { _contestStartTime = value; } }
            private int _themeNumber;
            [ProtoMember(4, IsRequired=true, Name=@"themeNumber", DataFormat=DataFormat.TwosComplement)]
            public int themeNumber { get { return _themeNumber; } set { _themeNumber = value; } }
            private string _themeName;
            [ProtoMember(5, IsRequired=true, Name=@"themeName", DataFormat=DataFormat.Default)]
            public string themeName { get { return _themeName; } set { _themeName = value; } }
            /// <summary>
            /// roleName and girlName are required strings but start null, so a record built locally
            /// and left unfilled has null names.
            /// </summary>
            private string _roleName;
            [ProtoMember(6, IsRequired=true, Name=@"roleName", DataFormat=DataFormat.Default)]
            public string roleName { get { return _roleName; } set { _roleName = value; } }
            private string _girlName;
            [ProtoMember(7, IsRequired=true, Name=@"girlName", DataFormat=DataFormat.Default)]
            public string girlName { get { return _girlName; } set { _girlName = value; } }
            private int _rank;
            [ProtoMember(8, IsRequired=true, Name=@"rank", DataFormat=DataFormat.TwosComplement)]
            public int rank { get { return _rank; } set { _rank = value; } }
            /// <summary>
            /// Repeated ints with no packing set, one tag per element; decoded values are appended
            /// in wire order.
            /// </summary>
            private readonly List<int> _itemList = new List<int>();
            [ProtoMember(9, Name=@"itemList", DataFormat=DataFormat.TwosComplement)]
            public List<int> itemList { get { return _itemList; } }
        }
    }
}
