/*
 * Carries three integer fields as a protobuf-net message under tags 1 to 3. Every tag is marked
 * required, so each value is written to the stream even when it is zero, unlike the optional tags
 * in the other requests here.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Battle_Result_Req")]
    public class C2GS_Battle_Result_Req
    {
        private int _enemyID;
        [ProtoMember(1, IsRequired=true, Name=@"enemyID", DataFormat=DataFormat.TwosComplement)]
        public int enemyID { get { return _enemyID; } set { _enemyID = value; } }
        private int _cellId;
        [ProtoMember(2, IsRequired=true, Name=@"cellId", DataFormat=DataFormat.TwosComplement)]
        public int cellId { get { return _cellId; } set { _cellId = value; } }
        private int _mapType;
        [ProtoMember(3, IsRequired=true, Name=@"mapType", DataFormat=DataFormat.TwosComplement)]
        public int mapType { get { return _mapType; } set { _mapType = value; } }
    }
}
