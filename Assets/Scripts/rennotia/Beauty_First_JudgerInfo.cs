/*
 * Defines a protobuf-net message with two required int fields, score and useAddType, under tags 1
 * and 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Beauty_First_JudgerInfo")]
    public class Beauty_First_JudgerInfo
    {
        private int _score;
        /// <summary>
        /// Being required, score is written even when it is zero.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name=@"score", DataFormat=DataFormat.TwosComplement)]
        public int score { get { return _score; } set { _score = value; } }
        private int _useAddType;
        [ProtoMember(2, IsRequired=true, Name=@"useAddType", DataFormat=DataFormat.TwosComplement)]
        public int useAddType { get { return _useAddType; } set { _useAddType = value; } }
    }
}
