/*
 * Reply to a picture-taking task step: a required error code, a total, an end flag held as an int,
 * the next progress value, a picture score and a list of RewardInfo sub-messages. Optional ints
 * read back as 0 when they are left out, so an isEnd of 0 and an absent isEnd look the same.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Task_Take_Picture_Res")]
    public class GS2C_Task_Take_Picture_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _getTotal;
        [ProtoMember(2, IsRequired=false, Name=@"getTotal", DataFormat=DataFormat.TwosComplement)]
        public int getTotal { get { return _getTotal; } set { _getTotal = value; } }
        /// <summary>
        /// Stored as an int rather than a bool, so any value can arrive on the wire; the type alone
        /// does not limit it to 0 and 1.
        /// </summary>
        private int _isEnd;
        [ProtoMember(3, IsRequired=false, Name=@"isEnd", DataFormat=DataFormat.TwosComplement)]
        public int isEnd { get { return _isEnd; } set { _isEnd = value; } }
        private int _nextProgress;
        [ProtoMember(4, IsRequired=false, Name=@"nextProgress", DataFormat=DataFormat.TwosComplement)]
        public int nextProgress { get { return _nextProgress; } set { _nextProgress = value; } }
        private int _picScore;
        [ProtoMember(5, IsRequired=false, Name=@"picScore", DataFormat=DataFormat.TwosComplement)]
        public int picScore { get { return _picScore; } set { _picScore = value; } }
        /// <summary>
        /// Never null. Entries are appended in the order they are decoded.
        /// </summary>
        private readonly List<rennotia.GS2C_Task_Take_Picture_Res.RewardInfo> _rewardInfo = new List<rennotia.GS2C_Task_Take_Picture_Res.RewardInfo>();
        [ProtoMember(6, Name=@"rewardInfo", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Task_Take_Picture_Res.RewardInfo> rewardInfo { get { return _rewardInfo; } }

        /// <summary>
        /// Unlike the outer optional fields, type, id and num are all required, so each RewardInfo
        /// always carries three keys. For example, type 1, id 0, num 0 encodes as 08 01 10 00 18 00
        /// inside its length prefix.
        /// </summary>
        [Serializable, ProtoContract(Name=@"RewardInfo")]
        public class RewardInfo
        {
            private int _type;
            [ProtoMember(1, IsRequired=true, Name=@"type", DataFormat=DataFormat.TwosComplement)]
            public int type { get { return _type; } set { _type = value; } }
            private int _id;
            [ProtoMember(2, IsRequired=true, Name=@"id", DataFormat=DataFormat.TwosComplement)]
            public int id { get { return _id; } set { _id = value; } }
            private int _num;
            [ProtoMember(3, IsRequired=true, Name=@"num", DataFormat=DataFormat.TwosComplement)]
            public int num { get { return _num; } set { _num = value; } }
        }
    }
}
