/*
 * Defines a protobuf-net contract for a server-to-client reply that nests a list inside a list.
 * Each element of the outer repeated field is a Contestants message, which in turn carries a
 * repeated list of Beauty_Contestant entries. Both lists are readonly, created empty, and filled
 * in place by the deserializer.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Beauty_Third_Enter_Judge_Res")]
    public class GS2C_Beauty_Third_Enter_Judge_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Never null: if no elements are received it stays empty.
        /// </summary>
        private readonly List<rennotia.GS2C_Beauty_Third_Enter_Judge_Res.Contestants> _contestantInfo = new List<rennotia.GS2C_Beauty_Third_Enter_Judge_Res.Contestants>();
        [ProtoMember(2, Name=@"contestantInfo", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Beauty_Third_Enter_Judge_Res.Contestants> contestantInfo { get { return _contestantInfo; } }
        private int _JackpotNum;
        [ProtoMember(3, IsRequired=true, Name=@"JackpotNum", DataFormat=DataFormat.TwosComplement)]
        public int JackpotNum { get { return _JackpotNum; } set { _JackpotNum = value; } }
        private int _myVoteNum;
        [ProtoMember(4, IsRequired=false, Name=@"myVoteNum", DataFormat=DataFormat.TwosComplement)]
        public int myVoteNum { get { return _myVoteNum; } set { _myVoteNum = value; } }

        /// <summary>
        /// Protobuf has no repeated-of-repeated field, so each group of contestants travels as one
        /// of these sub-messages.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Contestants")]
        public class Contestants
        {
            private readonly List<rennotia.Beauty_Contestant> _contestants = new List<rennotia.Beauty_Contestant>();
            [ProtoMember(1, Name=@"contestants", DataFormat=DataFormat.Default)]
            public List<rennotia.Beauty_Contestant> contestants { get { return _contestants; } }
        }
    }
}
