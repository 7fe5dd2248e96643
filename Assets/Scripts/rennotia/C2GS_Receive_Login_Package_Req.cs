/*
 * Request body with one integer day number, which protobuf-net writes as a varint under tag 1.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Receive_Login_Package_Req")]
    public class C2GS_Receive_Login_Package_Req
    {
        /// <summary>
        /// Optional field: day 0 produces an empty payload, and the receiver then reads 0.
        /// </summary>
        private int _day;
        [ProtoMember(1, IsRequired=false, Name=@"day", DataFormat=DataFormat.TwosComplement)]
        public int day { get { return _day; } set { _day = value; } }
    }
}
