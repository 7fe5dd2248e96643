/*
 * Carries the reply to entering a copy: errorCode, copyId, the role's oil, money and ingot, a list
 * of chest ids and a list of life entries. The nested RoleCurrentLife pairs a roleWarShipId with
 * an int life value. Each element of the outer roleCurrentLife list is one such pair, read from
 * one repeated field-7 entry and added in wire order.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Enter_Copy_Res")]
    public class GS2C_Enter_Copy_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _copyId;
        [ProtoMember(2, IsRequired=false, Name=@"copyId", DataFormat=DataFormat.TwosComplement)]
        public int copyId { get { return _copyId; } set { _copyId = value; } }
        /// <summary>
        /// roleOil, roleMoney and roleIngot are optional ints on tags 3 to 5, so an amount the
        /// server leaves out reads as 0.
        /// </summary>
        private int _roleOil;
        [ProtoMember(3, IsRequired=false, Name=@"roleOil", DataFormat=DataFormat.TwosComplement)]
        public int roleOil { get { return _roleOil; } set { _roleOil = value; } }
        private int _roleMoney;
        [ProtoMember(4, IsRequired=false, Name=@"roleMoney", DataFormat=DataFormat.TwosComplement)]
        public int roleMoney { get { return _roleMoney; } set { _roleMoney = value; } }
        private int _roleIngot;
        [ProtoMember(5, IsRequired=false, Name=@"roleIngot", DataFormat=DataFormat.TwosComplement)]
        public int roleIngot { get { return _roleIngot; } set { _roleIngot = value; } }
        /// <summary>
        /// Not marked IsPacked, so protobuf-net writes each chest id as its own tag-6 varint. Three
        /// ids therefore cost three tag bytes.
        /// </summary>
        private readonly List<int> _chestIdList = new List<int>();
        [ProtoMember(6, Name=@"chestIdList", DataFormat=DataFormat.TwosComplement)]
        public List<int> chestIdList { get { return _chestIdList; } }
        /// <summary>
        /// Nothing here enforces one entry per roleWarShipId, so repeated ids arrive as separate
        /// items.
        /// </summary>
        private readonly List<rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife> _roleCurrentLife = new List<rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife>();
        [ProtoMember(7, Name=@"roleCurrentLife", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife> roleCurrentLife { get { return _roleCurrentLife; } }

        [Serializable, ProtoContract(Name=@"RoleCurrentLife")]
        public class RoleCurrentLife
        {
            /// <summary>
            /// Both members are IsRequired, so serializing a pair writes the id and the life value
            /// even when either is 0.
            /// </summary>
            private long _roleWarShipId;
            [ProtoMember(1, IsRequired=true, Name=@"roleWarShipId", DataFormat=DataFormat.TwosComplement)]
            public long roleWarShipId { get { return _roleWarShipId; } set { _roleWarShipId = value; } }
            /// <summary>
            /// This property has the same name as the outer list roleCurrentLife. Inside this class
            /// it is the single int value, not the list.
            /// </summary>
            private int _roleCurrentLife;
            [ProtoMember(2, IsRequired=true, Name=@"roleCurrentLife", DataFormat=DataFormat.TwosComplement)]
            public int roleCurrentLife { get { return _roleCurrentLife; } set { _roleCurrentLife = value; } }
        }
    }
}
