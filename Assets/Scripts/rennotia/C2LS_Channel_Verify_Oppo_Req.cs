/*
 * Request contract that carries two optional strings as protobuf fields 1 and 2. A null string is
 * left off the wire and reads back as null.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2LS_Channel_Verify_Oppo_Req")]
    public class C2LS_Channel_Verify_Oppo_Req
    {
        private string _tokenId;
        /// <summary>
        /// The wire identifies fields by tag number, not by property name, so tags 1 and 2 must
        /// match the peer's schema.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name=@"tokenId", DataFormat=DataFormat.Default)]
        public string tokenId { get { return _tokenId; } set { _tokenId = value; } }
        private string _ssoid;
        [ProtoMember(2, IsRequired=false, Name=@"ssoid", DataFormat=DataFormat.Default)]
        public string ssoid { get { return _ssoid; } set { _ssoid = value; } }
    }
}
