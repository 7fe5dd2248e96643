/*
 * Holds a reply made of a required error code, an optional rank type, an optional girl id and a
 * repeated list of int item ids.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Rank_Girl_Cloths_Res")]
    public class Rank_Girl_Cloths_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _rankType;
        [ProtoMember(2, IsRequired=false, Name=@"rankType", DataFormat=DataFormat.TwosComplement)]
        public int rankType { get { return _rankType; } set { _rankType = value; } }
        /// <summary>
        /// This list has a setter, unlike the read-only lists in other contracts, so callers can
        /// replace the instance; with no IsPacked flag, each id is written as its own tag-3 entry.
        /// </summary>
        private List<int> _itemId = new List<int>();
        [ProtoMember(3, Name=@"itemId", DataFormat=DataFormat.TwosComplement)]
        public List<int> itemId { get { return _itemId; } set { _itemId = value; } }
        private int _girlId;
        [ProtoMember(4, IsRequired=false, Name=@"girlId", DataFormat=DataFormat.TwosComplement)]
        public int girlId { get { return _girlId; } set { _girlId = value; } }
    }
}
