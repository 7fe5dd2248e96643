/*
 * Defines a protobuf message with a required errorCode at tag 1 and two nested contracts, ItemInfo
 * and SkillInfo, that have no fields of their own.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_TaskDaily_Complete_Res")]
    public class GS2C_TaskDaily_Complete_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }

        /// <summary>
        /// Has no members, so an instance encodes to zero bytes; the same holds for SkillInfo
        /// below.
        /// </summary>
        [Serializable, ProtoContract(Name=@"ItemInfo")]
        public class ItemInfo
        {
        }

        [Serializable, ProtoContract(Name=@"SkillInfo")]
        public class SkillInfo
        {
        }
    }
}
