/*
 * Carries the result of finishing an explore task. One message reports the success flag, the old
 * and new task ids, the next place with its progress counts, and the rewards. Rewards arrive in
 * three shapes at once: flat Reward_* ints on tags 10 to 23, a top-level rewardItems list, and an
 * optional nested Explore_RewardExtra with its own money, exp, intimacy and item list. Both item
 * lists use the nested Reward_Item type. The contract does not combine these sources, so code that
 * totals rewards must choose which ones to read.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Explore_Is_Finish_Res")]
    public class GS2C_Explore_Is_Finish_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// isSuccess is optional and defaults to false, so a reply where it is left out reads the
        /// same as an explicit false.
        /// </summary>
        private bool _isSuccess;
        [ProtoMember(2, IsRequired=false, Name=@"isSuccess", DataFormat=DataFormat.Default)]
        public bool isSuccess { get { return _isSuccess; } set { _isSuccess = value; } }
        /// <summary>
        /// oldTaskId and newTaskId on tag 8 are separate optional ints. Each reads as 0 when left
        /// out, so 0 cannot be told apart from an absent id.
        /// </summary>
        private int _oldTaskId;
        [ProtoMember(3, IsRequired=false, Name=@"oldTaskId", DataFormat=DataFormat.TwosComplement)]
        public int oldTaskId { get { return _oldTaskId; } set { _oldTaskId = value; } }
        private int _newPlaceId;
        [ProtoMember(4, IsRequired=false, Name=@"newPlaceId", DataFormat=DataFormat.TwosComplement)]
        public int newPlaceId { get { return _newPlaceId; } set { _newPlaceId = value; } }
        /// <summary>
        /// newPlaceName travels apart from newPlaceId, so nothing keeps the two consistent. It is
        /// null when omitted.
        /// </summary>
        private string _newPlaceName;
        [ProtoMember(5, IsRequired=false, Name=@"newPlaceName", DataFormat=DataFormat.Default)]
        public string newPlaceName { get { return _newPlaceName; } set { _newPlaceName = value; } }
        /// <summary>
        /// These counts have the same names as those in GS2C_Explore_Get_Task_Res but sit on tags 6
        /// and 7 instead of 5 and 6. Tag numbers are scoped to each message, so this does not
        /// clash.
        /// </summary>
        private int _placeNowCount;
        [ProtoMember(6, IsRequired=false, Name=@"placeNowCount", DataFormat=DataFormat.TwosComplement)]
        public int placeNowCount { get { return _placeNowCount; } set { _placeNowCount = value; } }
        private int _placeTotalCount;
        [ProtoMember(7, IsRequired=false, Name=@"placeTotalCount", DataFormat=DataFormat.TwosComplement)]
        public int placeTotalCount { get { return _placeTotalCount; } set { _placeTotalCount = value; } }
        private int _newTaskId;
        [ProtoMember(8, IsRequired=false, Name=@"newTaskId", DataFormat=DataFormat.TwosComplement)]
        public int newTaskId { get { return _newTaskId; } set { _newTaskId = value; } }
        /// <summary>
        /// A sub-message that starts null. DefaultValue(null) declares null as its default, and a
        /// reply without tag 9 leaves it null, so code must check it before reading reward.money or
        /// reward.rewardItems.
        /// </summary>
        private rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra _reward = null;
        [ProtoMember(9, IsRequired=false, Name=@"reward", DataFormat=DataFormat.Default), DefaultValue(null)]
        public rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra reward { get { return _reward; } set { _reward = value; } }
        /// <summary>
        /// The flat Reward_* ints from tag 10 onward are each optional and read as 0 when absent.
        /// Code that skips zero rewards therefore treats an omitted field and a zero value alike.
        /// </summary>
        private int _Reward_Money;
        [ProtoMember(10, IsRequired=false, Name=@"Reward_Money", DataFormat=DataFormat.TwosComplement)]
        public int Reward_Money { get { return _Reward_Money; } set { _Reward_Money = value; } }
        private int _Reward_Ingot;
        [ProtoMember(11, IsRequired=false, Name=@"Reward_Ingot", DataFormat=DataFormat.TwosComplement)]
        public int Reward_Ingot { get { return _Reward_Ingot; } set { _Reward_Ingot = value; } }
        private int _Reward_CG;
        [ProtoMember(12, IsRequired=false, Name=@"Reward_CG", DataFormat=DataFormat.TwosComplement)]
        public int Reward_CG { get { return _Reward_CG; } set { _Reward_CG = value; } }
        private int _Reward_Consequence;
        [ProtoMember(13, IsRequired=false, Name=@"Reward_Consequence", DataFormat=DataFormat.TwosComplement)]
        public int Reward_Consequence { get { return _Reward_Consequence; } set { _Reward_Consequence = value; } }
        private int _Reward_Skill_ID;
        [ProtoMember(14, IsRequired=false, Name=@"Reward_Skill_ID", DataFormat=DataFormat.TwosComplement)]
        public int Reward_Skill_ID { get { return _Reward_Skill_ID; } set { _Reward_Skill_ID = value; } }
        /// <summary>
        /// Reward_Girl_ID and Reward_Girl_Intimacy on tags 15 and 16 are separate fields. An
        /// intimacy amount is tied to a girl id only by arriving in the same reply.
        /// </summary>
        private int _Reward_Girl_ID;
        [ProtoMember(15, IsRequired=false, Name=@"Reward_Girl_ID", DataFormat=DataFormat.TwosComplement)]
        public int Reward_Girl_ID { get { return _Reward_Girl_ID; } set { _Reward_Girl_ID = value; } }
        private int _Reward_Girl_Intimacy;
        [ProtoMember(16, IsRequired=false, Name=@"Reward_Girl_Intimacy", DataFormat=DataFormat.TwosComplement)]
        public int Reward_Girl_Intimacy { get { return _Reward_Girl_Intimacy; } set { _Reward_Girl_Intimacy = value; } }
        private int _Reward_ExploreCount;
        [ProtoMember(17, IsRequired=false, Name=@"Reward_ExploreCount", DataFormat=DataFormat.TwosComplement)]
        public int Reward_ExploreCount { get { return _Reward_ExploreCount; } set { _Reward_ExploreCount = value; } }
        /// <summary>
        /// Top-level item list on tag 18, distinct from reward.rewardItems on the nested message.
        /// Each Reward_Item is added in wire order, and two entries with one itemId stay as
        /// separate items.
        /// </summary>
        private readonly List<rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item> _rewardItems = new List<rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item>();
        [ProtoMember(18, Name=@"rewardItems", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item> rewardItems { get { return _rewardItems; } }
        /// <summary>
        /// Reward_Exp is on tag 19, after the list on tag 18. Member order in the class does not
        /// affect decoding, since protobuf-net matches by number.
        /// </summary>
        private int _Reward_Exp;
        [ProtoMember(19, IsRequired=false, Name=@"Reward_Exp", DataFormat=DataFormat.TwosComplement)]
        public int Reward_Exp { get { return _Reward_Exp; } set { _Reward_Exp = value; } }
        /// <summary>
        /// Attributes come as two fixed type/amount pairs on tags 20 to 23: Reward_AttrType1 with
        /// Reward_AttrNum1, and Reward_AttrType2 with Reward_AttrNum2. At most two attributes fit
        /// in one reply.
        /// </summary>
        private int _Reward_AttrType1;
        [ProtoMember(20, IsRequired=false, Name=@"Reward_AttrType1", DataFormat=DataFormat.TwosComplement)]
        public int Reward_AttrType1 { get { return _Reward_AttrType1; } set { _Reward_AttrType1 = value; } }
        private int _Reward_AttrNum1;
        [ProtoMember(21, IsRequired=false, Name=@"Reward_AttrNum1", DataFormat=DataFormat.TwosComplement)]
        public int Reward_AttrNum1 { get { return _Reward_AttrNum1; } set { _Reward_AttrNum1 = value; } }
        private int _Reward_AttrType2;
        [ProtoMember(22, IsRequired=false, Name=@"Reward_AttrType2", DataFormat=DataFormat.TwosComplement)]
        public int Reward_AttrType2 { get { return _Reward_AttrType2; } set { _Reward_AttrType2 = value; } }
        private int _Reward_AttrNum2;
        [ProtoMember(23, IsRequired=false, Name=@"Reward_AttrNum2", DataFormat=DataFormat.TwosComplement)]
        public int Reward_AttrNum2 { get { return _Reward_AttrNum2; } set { _Reward_AttrNum2 = value; } }

        /// <summary>
        /// Optional bundle under tag 9, numbering its own fields from 1. Its money and exp are
        /// separate from the outer Reward_Money and Reward_Exp, and intimacyId pairs with
        /// intimacyNum.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Explore_RewardExtra")]
        public class Explore_RewardExtra
        {
            private int _money;
            [ProtoMember(1, IsRequired=false, Name=@"money", DataFormat=DataFormat.TwosComplement)]
            public int money { get { return _money; } set { _money = value; } }
            private int _exp;
            [ProtoMember(2, IsRequired=false, Name=@"exp", DataFormat=DataFormat.TwosComplement)]
            public int exp { get { return _exp; } set { _exp = value; } }
            private int _intimacyId;
            [ProtoMember(3, IsRequired=false, Name=@"intimacyId", DataFormat=DataFormat.TwosComplement)]
            public int intimacyId { get { return _intimacyId; } set { _intimacyId = value; } }
            private int _intimacyNum;
            [ProtoMember(4, IsRequired=false, Name=@"intimacyNum", DataFormat=DataFormat.TwosComplement)]
            public int intimacyNum { get { return _intimacyNum; } set { _intimacyNum = value; } }
            /// <summary>
            /// Uses the outer class's Reward_Item type, so the two item lists share one shape. This
            /// list is also readonly and starts empty.
            /// </summary>
            private readonly List<rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item> _rewardItems = new List<rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item>();
            [ProtoMember(5, Name=@"rewardItems", DataFormat=DataFormat.Default)]
            public List<rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item> rewardItems { get { return _rewardItems; } }
        }

        /// <summary>
        /// One item grant as an itemId and itemNum pair. Both are optional, so an entry sent with
        /// only an id decodes with itemNum 0.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Reward_Item")]
        public class Reward_Item
        {
            private int _itemId;
            [ProtoMember(1, IsRequired=false, Name=@"itemId", DataFormat=DataFormat.TwosComplement)]
            public int itemId { get { return _itemId; } set { _itemId = value; } }
            private int _itemNum;
            [ProtoMember(2, IsRequired=false, Name=@"itemNum", DataFormat=DataFormat.TwosComplement)]
            public int itemNum { get { return _itemNum; } set { _itemNum = value; } }
        }
    }
}
