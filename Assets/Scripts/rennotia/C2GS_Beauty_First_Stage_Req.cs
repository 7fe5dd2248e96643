/*
 * Combines an integer round with two flags, isAgain and isExit, under protobuf-net tags 1 to 3.
 * All three are optional, so a request with round 0 and both flags false serializes to zero bytes,
 * the same as an empty message.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Beauty_First_Stage_Req")]
    public class C2GS_Beauty_First_Stage_Req
    {
        private int _round;
        [ProtoMember(1, IsRequired=false, Name=@"round", DataFormat=DataFormat.TwosComplement)]
        public int round { get { return _round; } set { _round = value; } }
        private bool _isAgain;
        [ProtoMember(2, IsRequired=false, Name=@"isAgain", DataFormat=DataFormat.Default)]
        public bool isAgain { get { return _isAgain; } set { _isAgain = value; } }
        private bool _isExit;
        [ProtoMember(3, IsRequired=false, Name=@"isExit", DataFormat=DataFormat.Default)]
        public bool isExit { get { return _isExit; } set { _isExit = value; } }
    }
}
