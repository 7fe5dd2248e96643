/*
 * Defines a protobuf-net message of three optional varint fields under tags 1 to 3: one long and
 * two ints.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Attachments")]
    public class Attachments
    {
        private long _goodsId;
        /// <summary>
        /// With IsRequired false, a zero value is left out when written and reads back as zero, so
        /// zero and absent cannot be told apart.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name=@"goodsId", DataFormat=DataFormat.TwosComplement)]
        public long goodsId { get { return _goodsId; } set { _goodsId = value; } }
        private int _type;
        [ProtoMember(2, IsRequired=false, Name=@"type", DataFormat=DataFormat.TwosComplement)]
        public int type { get { return _type; } set { _type = value; } }
        private int _param;
        [ProtoMember(3, IsRequired=false, Name=@"param", DataFormat=DataFormat.TwosComplement)]
        public int param { get { return _param; } set { _param = value; } }
    }
}
