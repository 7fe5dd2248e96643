/*
 * Carries a server reply with a required errorCode, two optional numeric fields and a repeated
 * list of Job_Items, all read and written by protobuf-net through the tag number on each property.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Job_Choice_Res")]
    public class GS2C_Job_Choice_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private long _refreshTime;
        [ProtoMember(2, IsRequired=false, Name=@"refreshTime", DataFormat=DataFormat.TwosComplement)]
        public long refreshTime { get { return _refreshTime; } set { _refreshTime = value; } }
        private int _refreshMoney;
        [ProtoMember(3, IsRequired=false, Name=@"refreshMoney", DataFormat=DataFormat.TwosComplement)]
        public int refreshMoney { get { return _refreshMoney; } set { _refreshMoney = value; } }
        /// <summary>
        /// Get-only list that protobuf-net fills in place while reading, so it is never null and is
        /// simply empty when tag 4 is absent.
        /// </summary>
        private readonly List<rennotia.Job_Items> _choice = new List<rennotia.Job_Items>();
        [ProtoMember(4, Name=@"choice", DataFormat=DataFormat.Default)]
        public List<rennotia.Job_Items> choice { get { return _choice; } }
    }
}
