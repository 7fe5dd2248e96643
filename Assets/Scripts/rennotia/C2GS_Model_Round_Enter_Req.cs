/*
 * Protobuf-net message with a theme id at tag 1 and a theme level id at tag 2, both 32-bit
 * varints. A zero value in either is left out of the payload.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Model_Round_Enter_Req")]
    public class C2GS_Model_Round_Enter_Req
    {
        private int _themeId;
        [ProtoMember(1, IsRequired=false, Name=@"themeId", DataFormat=DataFormat.TwosComplement)]
        public int themeId { get { return _themeId; } set { _themeId = value; } }
        private int _themeLevelId;
        [ProtoMember(2, IsRequired=false, Name=@"themeLevelId", DataFormat=DataFormat.TwosComplement)]
        public int themeLevelId { get { return _themeLevelId; } set { _themeLevelId = value; } }
    }
}
