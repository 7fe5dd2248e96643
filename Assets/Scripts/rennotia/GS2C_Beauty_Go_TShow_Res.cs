/*
 * Reply to the go-show request: a required errorCode, optional flags isUseExtra and isAgain,
 * counts friendsNum and bribeDiamond, and a repeated list of judger entries. Optional booleans are
 * dropped when false and counts when 0, so a reader gets their values but cannot tell whether they
 * were sent.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Beauty_Go_TShow_Res")]
    public class GS2C_Beauty_Go_TShow_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private bool _isUseExtra;
        [ProtoMember(2, IsRequired=false, Name=@"isUseExtra", DataFormat=DataFormat.Default)]
        public bool isUseExtra { get { return _isUseExtra; } set { _isUseExtra = value; } }
        private int _friendsNum;
        [ProtoMember(3, IsRequired=false, Name=@"friendsNum", DataFormat=DataFormat.TwosComplement)]
        public int friendsNum { get { return _friendsNum; } set { _friendsNum = value; } }
        private int _bribeDiamond;
        [ProtoMember(4, IsRequired=false, Name=@"bribeDiamond", DataFormat=DataFormat.TwosComplement)]
        public int bribeDiamond { get { return _bribeDiamond; } set { _bribeDiamond = value; } }
        private bool _isAgain;
        [ProtoMember(5, IsRequired=false, Name=@"isAgain", DataFormat=DataFormat.Default)]
        public bool isAgain { get { return _isAgain; } set { _isAgain = value; } }
        /// <summary>
        /// judgerInfo has no setter; the deserializer appends each Beauty_First_JudgerInfo element,
        /// so the list is empty rather than null when no judges are sent.
        /// </summary>
        private readonly List<rennotia.Beauty_First_JudgerInfo> _judgerInfo = new List<rennotia.Beauty_First_JudgerInfo>();
        [ProtoMember(6, Name=@"judgerInfo", DataFormat=DataFormat.Default)]
        public List<rennotia.Beauty_First_JudgerInfo> judgerInfo { get { return _judgerInfo; } }
    }
}
