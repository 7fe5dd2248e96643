/*
 * Defines a protobuf-net response carrying an error code and a repeated list of nested entries.
 * Each entry pairs a long id with a repeated list of ints, and entries go on the wire as
 * length-delimited sub-messages under tag 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"AllReceive_Power_Love_Res")]
    public class AllReceive_Power_Love_Res
    {
        private int _errorCode;
        /// <summary>
        /// IsRequired makes protobuf-net write errorCode even when it is zero.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// The list is created once and has no setter. protobuf-net adds items to it while reading,
        /// and an empty list writes nothing.
        /// </summary>
        private readonly List<rennotia.AllReceive_Power_Love_Res.ReceivePowerLove> _allReceive = new List<rennotia.AllReceive_Power_Love_Res.ReceivePowerLove>();
        [ProtoMember(2, Name=@"allReceive", DataFormat=DataFormat.Default)]
        public List<rennotia.AllReceive_Power_Love_Res.ReceivePowerLove> allReceive { get { return _allReceive; } }

        [Serializable, ProtoContract(Name=@"ReceivePowerLove")]
        public class ReceivePowerLove
        {
            private long _girlId;
            [ProtoMember(1, IsRequired=false, Name=@"girlId", DataFormat=DataFormat.TwosComplement)]
            public long girlId { get { return _girlId; } set { _girlId = value; } }
            private readonly List<int> _taskGirl = new List<int>();
            [ProtoMember(2, Name=@"taskGirl", DataFormat=DataFormat.TwosComplement)]
            public List<int> taskGirl { get { return _taskGirl; } }
        }
    }
}
