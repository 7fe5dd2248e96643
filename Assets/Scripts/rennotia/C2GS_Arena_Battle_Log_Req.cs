/*
 * Defines a protobuf-net request with one optional int, logType, under tag 1; a zero value is not
 * written and reads back as zero.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Arena_Battle_Log_Req")]
    public class C2GS_Arena_Battle_Log_Req
    {
        private int _logType;
        [ProtoMember(1, IsRequired=false, Name=@"logType", DataFormat=DataFormat.TwosComplement)]
        public int logType { get { return _logType; } set { _logType = value; } }
    }
}
