/*
 * Defines a protobuf message with a required errorCode at tag 1 and optional fields at tags 2 to
 * 4. protobuf-net matches fields by tag, not by name, so renaming a property keeps the wire
 * format, but changing a tag number breaks decoding on the other side.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Receive_Ingot_Package_Res")]
    public class GS2C_Receive_Ingot_Package_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private bool _ingotPackageIsRecieve;
        /// <summary>
        /// Optional bool: false is omitted, so an absent tag and an explicit false decode the same
        /// way.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name=@"ingotPackageIsRecieve", DataFormat=DataFormat.Default)]
        public bool ingotPackageIsRecieve { get { return _ingotPackageIsRecieve; } set { _ingotPackageIsRecieve = value; } }
        private int _ingotPackageNum;
        [ProtoMember(3, IsRequired=false, Name=@"ingotPackageNum", DataFormat=DataFormat.TwosComplement)]
        public int ingotPackageNum { get { return _ingotPackageNum; } set { _ingotPackageNum = value; } }
        private long _ingotPackageRemainTime;
        /// <summary>
        /// Held as a long, unlike the int fields, so values beyond the int range, such as
        /// 3000000000, survive the round trip.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name=@"ingotPackageRemainTime", DataFormat=DataFormat.TwosComplement)]
        public long ingotPackageRemainTime { get { return _ingotPackageRemainTime; } set { _ingotPackageRemainTime = value; } }
    }
}
