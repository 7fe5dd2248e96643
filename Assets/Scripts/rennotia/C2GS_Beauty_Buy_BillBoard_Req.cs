/*
 * Pairs two optional integers, boardId under tag 1 and bidMoney under tag 2, in a protobuf-net
 * message. Either one is dropped from the stream when it is zero and reads back as zero.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Beauty_Buy_BillBoard_Req")]
    public class C2GS_Beauty_Buy_BillBoard_Req
    {
        private int _boardId;
        [ProtoMember(1, IsRequired=false, Name=@"boardId", DataFormat=DataFormat.TwosComplement)]
        public int boardId { get { return _boardId; } set { _boardId = value; } }
        private int _bidMoney;
        [ProtoMember(2, IsRequired=false, Name=@"bidMoney", DataFormat=DataFormat.TwosComplement)]
        public int bidMoney { get { return _bidMoney; } set { _bidMoney = value; } }
    }
}
