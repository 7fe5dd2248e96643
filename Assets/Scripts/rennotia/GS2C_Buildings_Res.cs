/*
 * Defines a protobuf-net contract for a server-to-client buildings reply. It has a required int, a
 * repeated list of Buildings_Mes entries, and four optional place fields. Each Buildings_Mes entry
 * has three required fields, so every entry sent carries an id, a name and a param. The place
 * fields after the list may be absent and then read back as null or 0.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Buildings_Res")]
    public class GS2C_Buildings_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Never null: the deserializer appends each tag-2 sub-message to this instance in the
        /// order they arrive.
        /// </summary>
        private readonly List<rennotia.GS2C_Buildings_Res.Buildings_Mes> _mes = new List<rennotia.GS2C_Buildings_Res.Buildings_Mes>();
        [ProtoMember(2, Name=@"mes", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Buildings_Res.Buildings_Mes> mes { get { return _mes; } }
        private string _placeName;
        [ProtoMember(3, IsRequired=false, Name=@"placeName", DataFormat=DataFormat.Default)]
        public string placeName { get { return _placeName; } set { _placeName = value; } }
        private int _placeId;
        [ProtoMember(4, IsRequired=false, Name=@"placeId", DataFormat=DataFormat.TwosComplement)]
        public int placeId { get { return _placeId; } set { _placeId = value; } }
        private int _placeNowCount;
        [ProtoMember(5, IsRequired=false, Name=@"placeNowCount", DataFormat=DataFormat.TwosComplement)]
        public int placeNowCount { get { return _placeNowCount; } set { _placeNowCount = value; } }
        private int _placeTotalCount;
        /// <summary>
        /// Optional int: 0 is omitted, so a reader gets 0 for both a zero total and an absent one.
        /// </summary>
        [ProtoMember(6, IsRequired=false, Name=@"placeTotalCount", DataFormat=DataFormat.TwosComplement)]
        public int placeTotalCount { get { return _placeTotalCount; } set { _placeTotalCount = value; } }

        [Serializable, ProtoContract(Name=@"Buildings_Mes")]
        public class Buildings_Mes
        {
            private int _id;
            [ProtoMember(1, IsRequired=true, Name=@"id", DataFormat=DataFormat.TwosComplement)]
            public int id { get { return _id; } set { _id = value; } }
            /// <summary>
            /// Required string, written as length-prefixed UTF-8 in every entry.
            /// </summary>
            private string _name;
            [ProtoMember(2, IsRequired=true, Name=@"name", DataFormat=DataFormat.Default)]
            public string name { get { return _name; } set { _name = value; } }
            private int _param;
            [ProtoMember(3, IsRequired=true, Name=@"param", DataFormat=DataFormat.TwosComplement)]
            public int param { get { return _param; } set { _param = value; } }
        }
    }
}
