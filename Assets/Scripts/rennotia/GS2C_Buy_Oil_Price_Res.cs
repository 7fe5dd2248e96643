/*
 * Defines a protobuf-net contract for a server-to-client price reply with two required ints and
 * one optional int.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Buy_Oil_Price_Res")]
    public class GS2C_Buy_Oil_Price_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _costIngot;
        /// <summary>
        /// Required, so it is written even when 0. The optional tag 3 below, by contrast, is left
        /// off the wire when zero.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name=@"costIngot", DataFormat=DataFormat.TwosComplement)]
        public int costIngot { get { return _costIngot; } set { _costIngot = value; } }
        private int _gainOil;
        [ProtoMember(3, IsRequired=false, Name=@"gainOil", DataFormat=DataFormat.TwosComplement)]
        public int gainOil { get { return _gainOil; } set { _gainOil = value; } }
    }
}
