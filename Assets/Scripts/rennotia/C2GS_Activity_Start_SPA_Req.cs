/*
 * Carries the same two fields under the same tags as C2GS_Activity_SPA_Req: an optional int
 * activityId at tag 1 and an optional long roleGirlId at tag 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Activity_Start_SPA_Req")]
    public class C2GS_Activity_Start_SPA_Req
    {
        private int _activityId;
        [ProtoMember(1, IsRequired=false, Name=@"activityId", DataFormat=DataFormat.TwosComplement)]
        public int activityId { get { return _activityId; } set { _activityId = value; } }
        private long _roleGirlId;
        /// <summary>
        /// A zero roleGirlId is not written and reads back as zero.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name=@"roleGirlId", DataFormat=DataFormat.TwosComplement)]
        public long roleGirlId { get { return _roleGirlId; } set { _roleGirlId = value; } }
    }
}
