/*
 * Defines a protobuf-net contract for a server-to-client price reply. It has a required int plus
 * three optional ints, each a TwosComplement varint omitted on write when zero.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Buy_Lovepoint_Price_Res")]
    public class GS2C_Buy_Lovepoint_Price_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _buyType;
        [ProtoMember(2, IsRequired=false, Name=@"buyType", DataFormat=DataFormat.TwosComplement)]
        public int buyType { get { return _buyType; } set { _buyType = value; } }
        private int _costIngot;
        /// <summary>
        /// Encoded as a varint, so a value of 50 takes one byte and 500 takes two.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name=@"costIngot", DataFormat=DataFormat.TwosComplement)]
        public int costIngot { get { return _costIngot; } set { _costIngot = value; } }
        private int _gainLovepoint;
        [ProtoMember(4, IsRequired=false, Name=@"gainLovepoint", DataFormat=DataFormat.TwosComplement)]
        public int gainLovepoint { get { return _gainLovepoint; } set { _gainLovepoint = value; } }
    }
}
