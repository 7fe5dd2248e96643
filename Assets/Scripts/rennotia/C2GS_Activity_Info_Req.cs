/*
 * Defines a protobuf-net request with a single optional int, activityType, under tag 1; a zero
 * value is not written and reads back as zero.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Activity_Info_Req")]
    public class C2GS_Activity_Info_Req
    {
        private int _activityType;
        [ProtoMember(1, IsRequired=false, Name=@"activityType", DataFormat=DataFormat.TwosComplement)]
        public int activityType { get { return _activityType; } set { _activityType = value; } }
    }
}
