/*
 * Reply to completing a task: an error code, the completed and next task ids, a set of reward
 * numbers (two attribute slots, exp, ingot, money, a girl id and intimacy) and a list of item
 * rewards. Every field but errorCode is optional, so rewards that are zero cost nothing on the
 * wire and read back as 0. Tags run from 1 to 13, so every key fits in one byte.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Task_Complete_Res")]
    public class GS2C_Task_Complete_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Attribute rewards are held as two numbered slots, each split into a type field and a
        /// number field with separate tags. Nothing in the class ties a type to its number except
        /// the matching suffix.
        /// </summary>
        private int _Reward_AttrNum1;
        [ProtoMember(2, IsRequired=false, Name=@"Reward_AttrNum1", DataFormat=DataFormat.TwosComplement)]
        public int Reward_AttrNum1 { get { return _Reward_AttrNum1; } set { _Reward_AttrNum1 = value; } }
        private int _Reward_AttrNum2;
        [ProtoMember(3, IsRequired=false, Name=@"Reward_AttrNum2", DataFormat=DataFormat.TwosComplement)]
        public int Reward_AttrNum2 { get { return _Reward_AttrNum2; } set { _Reward_AttrNum2 = value; } }
        private int _Reward_AttrType1;
        [ProtoMember(4, IsRequired=false, Name=@"Reward_AttrType1", DataFormat=DataFormat.TwosComplement)]
        public int Reward_AttrType1 { get { return _Reward_AttrType1; } set { _Reward_AttrType1 = value; } }
        private int _Reward_AttrType2;
        [ProtoMember(5, IsRequired=false, Name=@"Reward_AttrType2", DataFormat=DataFormat.TwosComplement)]
        public int Reward_AttrType2 { get { return _Reward_AttrType2; } set { _Reward_AttrType2 = value; } }
        private int _Reward_Exp;
        [ProtoMember(6, IsRequired=false, Name=@"Reward_Exp", DataFormat=DataFormat.TwosComplement)]
        public int Reward_Exp { get { return _Reward_Exp; } set { _Reward_Exp = value; } }
        /// <summary>
        /// This is the only 64-bit reward value. As a TwosComplement varint, a value of 300 takes
        /// two bytes (0xAC 0x02) after its one-byte key 0x38.
        /// </summary>
        private long _Reward_Girl_ID;
        [ProtoMember(7, IsRequired=false, Name=@"Reward_Girl_ID", DataFormat=DataFormat.TwosComplement)]
        public long Reward_Girl_ID { get { return _Reward_Girl_ID; } set { _Reward_Girl_ID = value; } }
        private int _Reward_Girl_Intimacy;
        [ProtoMember(8, IsRequired=false, Name=@"Reward_Girl_Intimacy", DataFormat=DataFormat.TwosComplement)]
        public int Reward_Girl_Intimacy { get { return _Reward_Girl_Intimacy; } set { _Reward_Girl_Intimacy = value; } }
        private int _Reward_Ingot;
        [ProtoMember(9, IsRequired=false, Name=@"Reward_Ingot", DataFormat=DataFormat.TwosComplement)]
        public int Reward_Ingot { get { return _Reward_Ingot; } set { _Reward_Ingot = value; } }
        private int _Reward_Money;
        [ProtoMember(10, IsRequired=false, Name=@"Reward_Money", DataFormat=DataFormat.TwosComplement)]
        public int Reward_Money { get { return _Reward_Money; } set { _Reward_Money = value; } }
        private int _nextTaskId;
        [ProtoMember(11, IsRequired=false, Name=@"nextTaskId", DataFormat=DataFormat.TwosComplement)]
        public int nextTaskId { get { return _nextTaskId; } set { _nextTaskId = value; } }
        /// <summary>
        /// Never null. Each Reward_Item is a sub-message under key 0x62 (tag 12, length-delimited),
        /// and an empty list writes nothing.
        /// </summary>
        private readonly List<rennotia.GS2C_Task_Complete_Res.Reward_Item> _rewardItems = new List<rennotia.GS2C_Task_Complete_Res.Reward_Item>();
        [ProtoMember(12, Name=@"rewardItems", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Task_Complete_Res.Reward_Item> rewardItems { get { return _rewardItems; } }
        /// <summary>
        /// taskId takes tag 13, after the list's tag 12, so its key byte is 0x68.
        /// </summary>
        private int _taskId;
        [ProtoMember(13, IsRequired=false, Name=@"taskId", DataFormat=DataFormat.TwosComplement)]
        public int taskId { get { return _taskId; } set { _taskId = value; } }

        /// <summary>
        /// Sub-message for one item reward, with an optional amount and itemId. An entry whose
        /// amount and itemId are both 0 still appears in the list, encoded as 0x62 0x00 with an
        /// empty body.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Reward_Item")]
        public class Reward_Item
        {
            private int _amount;
            [ProtoMember(1, IsRequired=false, Name=@"amount", DataFormat=DataFormat.TwosComplement)]
            public int amount { get { return _amount; } set { _amount = value; } }
            private int _itemId;
            [ProtoMember(2, IsRequired=false, Name=@"itemId", DataFormat=DataFormat.TwosComplement)]
            public int itemId { get { return _itemId; } set { _itemId = value; } }
        }
    }
}
