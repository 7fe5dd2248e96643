/*
 * Reply when getting ready for the finals: a required errorCode and optional girl id, name,
 * clothes string and freeNum. Each optional field is dropped while it holds its default, so a
 * reader sees girlId 0 and null strings unless the sender set them.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Beauty_Finals_Ready_Res")]
    public class GS2C_Beauty_Finals_Ready_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// girlId is a long varint here; it is omitted when 0.
        /// </summary>
        private long _girlId;
        [ProtoMember(2, IsRequired=false, Name=@"girlId", DataFormat=DataFormat.TwosComplement)]
        public long girlId { get { return _girlId; } set { _girlId = value; } }
        private string _girlName;
        [ProtoMember(3, IsRequired=false, Name=@"girlName", DataFormat=DataFormat.Default)]
        public string girlName { get { return _girlName; } set { _girlName = value; } }
        private string _girlClothes;
        [ProtoMember(4, IsRequired=false, Name=@"girlClothes", DataFormat=DataFormat.Default)]
        public string girlClothes { get { return _girlClothes; } set { _girlClothes = value; } }
        /// <summary>
        /// freeNum is omitted on the wire when it is 0 and reads back as 0 either way.
        /// </summary>
        private int _freeNum;
        [ProtoMember(5, IsRequired=false, Name=@"freeNum", DataFormat=DataFormat.TwosComplement)]
        public int freeNum { get { return _freeNum; } set { _freeNum = value; } }
    }
}
