/*
 * Bundles a large set of counters into one protobuf-net message: a required errorCode, per-kind
 * totals at tags 2 to 10, PvE statistics at 11 to 13, PvP statistics at 14 to 16, daily amounts at
 * 17 and 18, per-kind PvE counts at 19 to 27 and per-kind PvP counts at 28 to 35, then a long
 * totalContribution and a repeated Port_Detail list. Every scalar field except errorCode is
 * optional, so only non-zero values take space on the wire, and an absent one reads back as 0. The
 * class itself does no arithmetic between the fields.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Information_Res")]
    public class GS2C_Information_Res
    {
        /// <summary>
        /// Required, so it is written even as 0; every other scalar here may be absent.
        /// </summary>
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// totalWarshipNum is sent as its own field, and no code here sums the eight per-kind
        /// fields that follow to produce or check it.
        /// </summary>
        private int _totalWarshipNum;
        [ProtoMember(2, IsRequired=false, Name=@"totalWarshipNum", DataFormat=DataFormat.TwosComplement)]
        public int totalWarshipNum { get { return _totalWarshipNum; } set { _totalWarshipNum = value; } }
        /// <summary>
        /// The per-kind counts at tags 3 to 10 share one shape: an optional int, encoded as a
        /// two's-complement varint and omitted at 0.
        /// </summary>
        private int _cvNum;
        [ProtoMember(3, IsRequired=false, Name=@"cvNum", DataFormat=DataFormat.TwosComplement)]
        public int cvNum { get { return _cvNum; } set { _cvNum = value; } }
        private int _bbNum;
        [ProtoMember(4, IsRequired=false, Name=@"bbNum", DataFormat=DataFormat.TwosComplement)]
        public int bbNum { get { return _bbNum; } set { _bbNum = value; } }
        private int _bcNum;
        [ProtoMember(5, IsRequired=false, Name=@"bcNum", DataFormat=DataFormat.TwosComplement)]
        public int bcNum { get { return _bcNum; } set { _bcNum = value; } }
        private int _caNum;
        [ProtoMember(6, IsRequired=false, Name=@"caNum", DataFormat=DataFormat.TwosComplement)]
        public int caNum { get { return _caNum; } set { _caNum = value; } }
        private int _clNum;
        [ProtoMember(7, IsRequired=false, Name=@"clNum", DataFormat=DataFormat.TwosComplement)]
        public int clNum { get { return _clNum; } set { _clNum = value; } }
        private int _ddNum;
        [ProtoMember(8, IsRequired=false, Name=@"ddNum", DataFormat=DataFormat.TwosComplement)]
        public int ddNum { get { return _ddNum; } set { _ddNum = value; } }
        private int _ssNum;
        [ProtoMember(9, IsRequired=false, Name=@"ssNum", DataFormat=DataFormat.TwosComplement)]
        public int ssNum { get { return _ssNum; } set { _ssNum = value; } }
        /// <summary>
        /// Tag 10 closes the first per-kind block; the PvE block repeats these kinds at 19 to 26
        /// and adds pveOt9Num at 27.
        /// </summary>
        private int _ot8Num;
        [ProtoMember(10, IsRequired=false, Name=@"ot8Num", DataFormat=DataFormat.TwosComplement)]
        public int ot8Num { get { return _ot8Num; } set { _ot8Num = value; } }
        /// <summary>
        /// Tags 11 to 13 hold PvE totals (victories, kills and chests), each an independent int.
        /// </summary>
        private int _pveVictoryNum;
        [ProtoMember(11, IsRequired=false, Name=@"pveVictoryNum", DataFormat=DataFormat.TwosComplement)]
        public int pveVictoryNum { get { return _pveVictoryNum; } set { _pveVictoryNum = value; } }
        private int _pveTotalKillNum;
        [ProtoMember(12, IsRequired=false, Name=@"pveTotalKillNum", DataFormat=DataFormat.TwosComplement)]
        public int pveTotalKillNum { get { return _pveTotalKillNum; } set { _pveTotalKillNum = value; } }
        private int _pveChestNum;
        [ProtoMember(13, IsRequired=false, Name=@"pveChestNum", DataFormat=DataFormat.TwosComplement)]
        public int pveChestNum { get { return _pveChestNum; } set { _pveChestNum = value; } }
        private int _pvpVictoryNum;
        [ProtoMember(14, IsRequired=false, Name=@"pvpVictoryNum", DataFormat=DataFormat.TwosComplement)]
        public int pvpVictoryNum { get { return _pvpVictoryNum; } set { _pvpVictoryNum = value; } }
        /// <summary>
        /// pvpVictoryRate is an int, not a floating value, and is stored as received; no ratio is
        /// computed here from pvpVictoryNum.
        /// </summary>
        private int _pvpVictoryRate;
        [ProtoMember(15, IsRequired=false, Name=@"pvpVictoryRate", DataFormat=DataFormat.TwosComplement)]
        public int pvpVictoryRate { get { return _pvpVictoryRate; } set { _pvpVictoryRate = value; } }
        /// <summary>
        /// From tag 16 on, each field key needs two bytes: tag 16 as a varint field has key 16 × 8
        /// = 128, written 0x80 0x01, while tags 1 to 15 fit in one byte.
        /// </summary>
        private int _pvpTotalKillNum;
        [ProtoMember(16, IsRequired=false, Name=@"pvpTotalKillNum", DataFormat=DataFormat.TwosComplement)]
        public int pvpTotalKillNum { get { return _pvpTotalKillNum; } set { _pvpTotalKillNum = value; } }
        /// <summary>
        /// Daily amounts sit at tags 17 and 18, and like the rest they decode as 0 when absent.
        /// </summary>
        private int _dailyMoneyNum;
        [ProtoMember(17, IsRequired=false, Name=@"dailyMoneyNum", DataFormat=DataFormat.TwosComplement)]
        public int dailyMoneyNum { get { return _dailyMoneyNum; } set { _dailyMoneyNum = value; } }
        private int _dailyOilNum;
        [ProtoMember(18, IsRequired=false, Name=@"dailyOilNum", DataFormat=DataFormat.TwosComplement)]
        public int dailyOilNum { get { return _dailyOilNum; } set { _dailyOilNum = value; } }
        /// <summary>
        /// Per-kind PvE counts start here, in the same order as tags 3 to 10, so pveCvNum at 19
        /// matches cvNum at 3 by position.
        /// </summary>
        private int _pveCvNum;
        [ProtoMember(19, IsRequired=false, Name=@"pveCvNum", DataFormat=DataFormat.TwosComplement)]
        public int pveCvNum { get { return _pveCvNum; } set { _pveCvNum = value; } }
        private int _pveBbNum;
        [ProtoMember(20, IsRequired=false, Name=@"pveBbNum", DataFormat=DataFormat.TwosComplement)]
        public int pveBbNum { get { return _pveBbNum; } set { _pveBbNum = value; } }
        private int _pveBcNum;
        [ProtoMember(21, IsRequired=false, Name=@"pveBcNum", DataFormat=DataFormat.TwosComplement)]
        public int pveBcNum { get { return _pveBcNum; } set { _pveBcNum = value; } }
        private int _pveCaNum;
        [ProtoMember(22, IsRequired=false, Name=@"pveCaNum", DataFormat=DataFormat.TwosComplement)]
        public int pveCaNum { get { return _pveCaNum; } set { _pveCaNum = value; } }
        private int _pveClNum;
        [ProtoMember(23, IsRequired=false, Name=@"pveClNum", DataFormat=DataFormat.TwosComplement)]
        public int pveClNum { get { return _pveClNum; } set { _pveClNum = value; } }
        private int _pveDdNum;
        [ProtoMember(24, IsRequired=false, Name=@"pveDdNum", DataFormat=DataFormat.TwosComplement)]
        public int pveDdNum { get { return _pveDdNum; } set { _pveDdNum = value; } }
        private int _pveSsNum;
        [ProtoMember(25, IsRequired=false, Name=@"pveSsNum", DataFormat=DataFormat.TwosComplement)]
        public int pveSsNum { get { return _pveSsNum; } set { _pveSsNum = value; } }
        private int _pveOt8Num;
        [ProtoMember(26, IsRequired=false, Name=@"pveOt8Num", DataFormat=DataFormat.TwosComplement)]
        public int pveOt8Num { get { return _pveOt8Num; } set { _pveOt8Num = value; } }
        /// <summary>
        /// pveOt9Num at 27 has no counterpart in the first block or the PvP block, so the PvE block
        /// has nine per-kind fields and the other two blocks have eight.
        /// </summary>
        private int _pveOt9Num;
        [ProtoMember(27, IsRequired=false, Name=@"pveOt9Num", DataFormat=DataFormat.TwosComplement)]
        public int pveOt9Num { get { return _pveOt9Num; } set { _pveOt9Num = value; } }
        /// <summary>
        /// Per-kind PvP counts run from 28 to 35, in the same order as the first block.
        /// </summary>
        private int _pvpCvNum;
        [ProtoMember(28, IsRequired=false, Name=@"pvpCvNum", DataFormat=DataFormat.TwosComplement)]
        public int pvpCvNum { get { return _pvpCvNum; } set { _pvpCvNum = value; } }
        private int _pvpBbNum;
        [ProtoMember(29, IsRequired=false, Name=@"pvpBbNum", DataFormat=DataFormat.TwosComplement)]
        public int pvpBbNum { get { return _pvpBbNum; } set { _pvpBbNum = value; } }
        private int _pvpBcNum;
        [ProtoMember(30, IsRequired=false, Name=@"pvpBcNum", DataFormat=DataFormat.TwosComplement)]
        public int pvpBcNum { get { return _pvpBcNum; } set { _pvpBcNum = value; } }
        private int _pvpCaNum;
        [ProtoMember(31, IsRequired=false, Name=@"pvpCaNum", DataFormat=DataFormat.TwosComplement)]
        public int pvpCaNum { get { return _pvpCaNum; } set { _pvpCaNum = value; } }
        private int _pvpClNum;
        [ProtoMember(32, IsRequired=false, Name=@"pvpClNum", DataFormat=DataFormat.TwosComplement)]
        public int pvpClNum { get { return _pvpClNum; } set { _pvpClNum = value; } }
        private int _pvpDdNum;
        [ProtoMember(33, IsRequired=false, Name=@"pvpDdNum", DataFormat=DataFormat.TwosComplement)]
        public int pvpDdNum { get { return _pvpDdNum; } set { _pvpDdNum = value; } }
        private int _pvpSsNum;
        [ProtoMember(34, IsRequired=false, Name=@"pvpSsNum", DataFormat=DataFormat.TwosComplement)]
        public int pvpSsNum { get { return _pvpSsNum; } set { _pvpSsNum = value; } }
        /// <summary>
        /// pvpOt8Num at 35 ends the PvP block; there is no pvpOt9Num field.
        /// </summary>
        private int _pvpOt8Num;
        [ProtoMember(35, IsRequired=false, Name=@"pvpOt8Num", DataFormat=DataFormat.TwosComplement)]
        public int pvpOt8Num { get { return _pvpOt8Num; } set { _pvpOt8Num = value; } }
        /// <summary>
        /// This is the only long scalar in the message, so values past the int range fit, and a
        /// negative one costs ten bytes.
        /// </summary>
        private long _totalContribution;
        [ProtoMember(36, IsRequired=false, Name=@"totalContribution", DataFormat=DataFormat.TwosComplement)]
        public long totalContribution { get { return _totalContribution; } set { _totalContribution = value; } }
        /// <summary>
        /// Tag 37 with the length-delimited wire type gives key 37 × 8 + 2 = 298, written 0xAA
        /// 0x02. The list is readonly and never null, and protobuf-net appends each decoded
        /// Port_Detail to it.
        /// </summary>
        private readonly List<rennotia.Port_Detail> _portDetail = new List<rennotia.Port_Detail>();
        [ProtoMember(37, Name=@"portDetail", DataFormat=DataFormat.Default)]
        public List<rennotia.Port_Detail> portDetail { get { return _portDetail; } }
    }
}
