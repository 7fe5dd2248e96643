/*
 * Carries a dating-invite reply in which all six members are IsRequired, so protobuf-net writes
 * each tag even at its default value. type, placeId and girlId are varints; date and placeName are
 * strings.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Dating_Invite_Success_Res")]
    public class GS2C_Dating_Invite_Success_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _type;
        [ProtoMember(2, IsRequired=true, Name=@"type", DataFormat=DataFormat.TwosComplement)]
        public int type { get { return _type; } set { _type = value; } }
        /// <summary>
        /// date is held as text, not as a number, so any parsing into a time happens in the code
        /// that reads it. It starts as null until it is set or read.
        /// </summary>
        private string _date;
        [ProtoMember(3, IsRequired=true, Name=@"date", DataFormat=DataFormat.Default)]
        public string date { get { return _date; } set { _date = value; } }
        private int _placeId;
        [ProtoMember(4, IsRequired=true, Name=@"placeId", DataFormat=DataFormat.TwosComplement)]
        public int placeId { get { return _placeId; } set { _placeId = value; } }
        private string _placeName;
        [ProtoMember(5, IsRequired=true, Name=@"placeName", DataFormat=DataFormat.Default)]
        public string placeName { get { return _placeName; } set { _placeName = value; } }
        /// <summary>
        /// girlId is a long while placeId is an int, so storing or comparing one as the other needs
        /// care.
        /// </summary>
        private long _girlId;
        [ProtoMember(6, IsRequired=true, Name=@"girlId", DataFormat=DataFormat.TwosComplement)]
        public long girlId { get { return _girlId; } set { _girlId = value; } }
    }
}
