/*
 * Defines a login package list reply for protobuf-net: a required error code, two optional
 * counters and a list of Package_Items entries.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Login_Package_List_Res")]
    public class GS2C_Login_Package_List_Res
    {
        private int _errorCode;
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
        /// <summary>
        /// Optional int defaulting to 0; absent on the wire means 0 after decoding.
        /// </summary>
        private int _loginPackageReceiveDay = 0;
        [ProtoMember(2, IsRequired=false, Name=@"loginPackageReceiveDay", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int loginPackageReceiveDay
        {
            get
            {
                return this._loginPackageReceiveDay;
            }
            set
            {
                this._loginPackageReceiveDay = value;
            }
        }
        /// <summary>
        /// Same rule as loginPackageReceiveDay: a 0 count is not written, so a missing field 3 and
        /// a count of 0 read the same.
        /// </summary>
        private int _todayCanReceiveCount = 0;
        [ProtoMember(3, IsRequired=false, Name=@"todayCanReceiveCount", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int todayCanReceiveCount
        {
            get
            {
                return this._todayCanReceiveCount;
            }
            set
            {
                this._todayCanReceiveCount = value;
            }
        }
        /// <summary>
        /// The list uses field number 5; it is filled in place, each Package_Items becomes its own
        /// length-delimited field-5 record, and an empty list adds nothing.
        /// </summary>
        private readonly List<Package_Items> _packageItems = new List<Package_Items>();
        [ProtoMember(5, Name=@"packageItems", DataFormat=DataFormat.Default)]
        public List<Package_Items> packageItems
        {
            get
            {
                return this._packageItems;
            }
        }
    }
}
