/*
 * Defines a reply with a required error code and a list of LoveGuide_State records for
 * protobuf-net.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;

    [Serializable, ProtoContract(Name=@"GS2C_LoveGuide_BaseInfo_Res")]
    public class GS2C_LoveGuide_BaseInfo_Res
    {
        private int _errorCode;
        /// <summary>
        /// Readonly and created up front, so decoding appends each field-2 record here; a reply
        /// with no states leaves it empty, never null.
        /// </summary>
        private readonly List<LoveGuide_State> _state = new List<LoveGuide_State>();

        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode
        {
            get
            {
                return this._errorCode;
            }
            set
            {
                this._errorCode = value;
            }
        }

        [ProtoMember(2, Name=@"state", DataFormat=DataFormat.Default)]
        public List<LoveGuide_State> state
        {
            get
            {
                return this._state;
            }
        }
    }
}
