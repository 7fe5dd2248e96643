/*
 * Carries an error code and a list of resource rewards after a battle, mapped to protobuf fields 1
 * and 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Battle_Result_Res")]
    public class GS2C_Battle_Result_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// The list is created with the object and has no setter; protobuf-net appends decoded
        /// items to it, so it is empty, not null, when field 2 is absent.
        /// </summary>
        private readonly List<rennotia.ResourceRewards> _resourceReward = new List<rennotia.ResourceRewards>();
        [ProtoMember(2, Name=@"resourceReward", DataFormat=DataFormat.Default)]
        public List<rennotia.ResourceRewards> resourceReward { get { return _resourceReward; } }
    }
}
