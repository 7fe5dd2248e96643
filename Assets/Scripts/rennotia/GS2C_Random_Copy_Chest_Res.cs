/*
 * Defines a flat protobuf-net reply of int amounts after a required result code, along with a
 * typed category field, a list of GeneralPackUseItemRes entries and a list of RoleWarShip entries
 * that pair a ship id with a life value. The nested enum fixes the wire numbers for the category,
 * and the two list classes only hold data.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Random_Copy_Chest_Res")]
    public class GS2C_Random_Copy_Chest_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// The property name starts with a capital and the wire Name matches it; protobuf-net
        /// matches by tag 2, so renaming the property does not change the wire format.
        /// </summary>
        private int _Technology;
        [ProtoMember(2, IsRequired=false, Name=@"Technology", DataFormat=DataFormat.TwosComplement)]
        public int Technology { get { return _Technology; } set { _Technology = value; } }
        private int _contribution;
        [ProtoMember(3, IsRequired=false, Name=@"contribution", DataFormat=DataFormat.TwosComplement)]
        public int contribution { get { return _contribution; } set { _contribution = value; } }
        private int _exp;
        [ProtoMember(4, IsRequired=false, Name=@"exp", DataFormat=DataFormat.TwosComplement)]
        public int exp { get { return _exp; } set { _exp = value; } }
        /// <summary>
        /// Starts as THUNDER_FUSE, which is also its DefaultValue, so protobuf-net omits it while
        /// it holds THUNDER_FUSE, and a reply without field 5 reads as THUNDER_FUSE rather than 0.
        /// </summary>
        private rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType _fallGroupTreasureType = rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.THUNDER_FUSE;
        [ProtoMember(5, IsRequired=false, Name=@"fallGroupTreasureType", DataFormat=DataFormat.TwosComplement), DefaultValue(rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.THUNDER_FUSE)]
        public rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType fallGroupTreasureType { get { return _fallGroupTreasureType; } set { _fallGroupTreasureType = value; } }
        private int _feat;
        [ProtoMember(6, IsRequired=false, Name=@"feat", DataFormat=DataFormat.TwosComplement)]
        public int feat { get { return _feat; } set { _feat = value; } }
        /// <summary>
        /// Getter-only list; the element type has no fields, so each entry arrives as an empty
        /// record (key 58, then length 0) and only the number of entries carries data.
        /// </summary>
        private readonly List<rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes> _generalPackUseItemRes = new List<rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes>();
        [ProtoMember(7, Name=@"generalPackUseItemRes", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes> generalPackUseItemRes { get { return _generalPackUseItemRes; } }
        private int _ingot;
        [ProtoMember(8, IsRequired=false, Name=@"ingot", DataFormat=DataFormat.TwosComplement)]
        public int ingot { get { return _ingot; } set { _ingot = value; } }
        private int _money;
        [ProtoMember(9, IsRequired=false, Name=@"money", DataFormat=DataFormat.TwosComplement)]
        public int money { get { return _money; } set { _money = value; } }
        private int _oil;
        [ProtoMember(10, IsRequired=false, Name=@"oil", DataFormat=DataFormat.TwosComplement)]
        public int oil { get { return _oil; } set { _oil = value; } }
        /// <summary>
        /// Field 11, keyed 90 for each record ((11 &lt;&lt; 3) | 2); never null, and empty when no
        /// records arrive.
        /// </summary>
        private readonly List<rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip> _roleWarShip = new List<rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip>();
        [ProtoMember(11, Name=@"roleWarShip", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip> roleWarShip { get { return _roleWarShip; } }

        /// <summary>
        /// Values 1 through 9 are mapped with ProtoEnum; there is no member for 0, so
        /// default(FallGroupTreasureType) is not a named value.
        /// </summary>
        [ProtoContract(Name=@"FallGroupTreasureType")]
        public enum FallGroupTreasureType
        {
            [ProtoEnum(Name=@"THUNDER_FUSE", Value=1)]
            THUNDER_FUSE = 1,
            [ProtoEnum(Name=@"BASE_RESOURCES", Value=2)]
            BASE_RESOURCES = 2,
            [ProtoEnum(Name=@"SENIOR_SHIPGR", Value=3)]
            SENIOR_SHIPGR = 3,
            [ProtoEnum(Name=@"WARSHIP", Value=4)]
            WARSHIP = 4,
            [ProtoEnum(Name=@"ROLE_FRAGMENT", Value=5)]
            ROLE_FRAGMENT = 5,
            [ProtoEnum(Name=@"SENIOR_SHIP_FRAGMENT", Value=6)]
            SENIOR_SHIP_FRAGMENT = 6,
            [ProtoEnum(Name=@"OTHER_GOODS", Value=7)]
            OTHER_GOODS = 7,
            [ProtoEnum(Name=@"PROTOTYPE", Value=8)]
            PROTOTYPE = 8,
            [ProtoEnum(Name=@"INTENSIVE_EQUIP", Value=9)]
            INTENSIVE_EQUIP = 9,
        }

        /// <summary>
        /// Has no members, so serializing it writes nothing inside its record, and any inner fields
        /// received are skipped.
        /// </summary>
        [Serializable, ProtoContract(Name=@"GeneralPackUseItemRes")]
        public class GeneralPackUseItemRes
        {
        }

        /// <summary>
        /// Same two fields and tags as GS2C_Quit_Copy_Res.RoleCurrentLife, but a separate type.
        /// </summary>
        [Serializable, ProtoContract(Name=@"RoleWarShip")]
        public class RoleWarShip
        {
            private long _roleWarShipId;
            [ProtoMember(1, IsRequired=false, Name=@"roleWarShipId", DataFormat=DataFormat.TwosComplement)]
            public long roleWarShipId { get { return _roleWarShipId; } set { _roleWarShipId = value; } }
            private int _roleCurrentLife;
            [ProtoMember(2, IsRequired=false, Name=@"roleCurrentLife", DataFormat=DataFormat.TwosComplement)]
            public int roleCurrentLife { get { return _roleCurrentLife; } set { _roleCurrentLife = value; } }
        }
    }
}
