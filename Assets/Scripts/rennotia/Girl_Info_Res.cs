/*
 * Reply carrying a required error code and a list of Role_Girl messages under tag 2. The list is
 * created up front, so it is empty rather than null when no entries arrive.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"Girl_Info_Res")]
    public class Girl_Info_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private readonly List<rennotia.Role_Girl> _roleGirl = new List<rennotia.Role_Girl>();
        [ProtoMember(2, Name=@"roleGirl", DataFormat=DataFormat.Default)]
        public List<rennotia.Role_Girl> roleGirl { get { return _roleGirl; } }
    }
}
