/*
 * Holds a server reply made of a required errorCode and a repeated list of Job_Item entries under
 * tag 2, mapped by protobuf-net.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Job_Get_Palyer_Res")]
    public class GS2C_Job_Get_Palyer_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Never null; each decoded entry is appended here in wire order.
        /// </summary>
        private readonly List<rennotia.Job_Item> _job = new List<rennotia.Job_Item>();
        [ProtoMember(2, Name=@"job", DataFormat=DataFormat.Default)]
        public List<rennotia.Job_Item> job { get { return _job; } }
    }
}
