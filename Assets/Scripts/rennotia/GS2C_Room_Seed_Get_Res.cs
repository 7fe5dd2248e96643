/*
 * Defines a protobuf message with a required errorCode and a repeated list of nested seed entries
 * at tag 2. Each entry wraps a single optional seedId.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Room_Seed_Get_Res")]
    public class GS2C_Room_Seed_Get_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Read-only and created eagerly, so seeds is never null. Decoding appends one element per
        /// incoming entry, and an empty list adds no bytes.
        /// </summary>
        private readonly List<rennotia.GS2C_Room_Seed_Get_Res.seed> _seeds = new List<rennotia.GS2C_Room_Seed_Get_Res.seed>();
        [ProtoMember(2, Name=@"seeds", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Room_Seed_Get_Res.seed> seeds { get { return _seeds; } }

        /// <summary>
        /// Its one field is optional, so an entry whose seedId is 0 is written as an empty
        /// submessage. It still decodes as one list element with seedId 0.
        /// </summary>
        [Serializable, ProtoContract(Name=@"seed")]
        public class seed
        {
            private int _seedId;
            [ProtoMember(1, IsRequired=false, Name=@"seedId", DataFormat=DataFormat.TwosComplement)]
            public int seedId { get { return _seedId; } set { _seedId = value; } }
        }
    }
}
