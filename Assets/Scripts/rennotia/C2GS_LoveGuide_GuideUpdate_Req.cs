/*
 * Protobuf-net message with three integer members: an update type (tag 1), a guide id (tag 2) and
 * a level id (tag 3).
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_LoveGuide_GuideUpdate_Req")]
    public class C2GS_LoveGuide_GuideUpdate_Req
    {
        private int _updateType;
        [ProtoMember(1, IsRequired=false, Name=@"updateType", DataFormat=DataFormat.TwosComplement)]
        public int updateType { get { return _updateType; } set { _updateType = value; } }
        private int _guideId;
        [ProtoMember(2, IsRequired=false, Name=@"guideId", DataFormat=DataFormat.TwosComplement)]
        public int guideId { get { return _guideId; } set { _guideId = value; } }
        private int _levelId;
        /// <summary>
        /// Each member is optional with no declared default, so a level id of 0 never reaches the
        /// wire and reads back as 0.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name=@"levelId", DataFormat=DataFormat.TwosComplement)]
        public int levelId { get { return _levelId; } set { _levelId = value; } }
    }
}
