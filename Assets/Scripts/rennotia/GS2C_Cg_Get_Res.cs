/*
 * Defines a protobuf-net contract for a server-to-client reply with a required int and a repeated
 * list of Cg sub-messages, each wrapping one required int.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Cg_Get_Res")]
    public class GS2C_Cg_Get_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Readonly list, never null, filled in place on read. Each element travels as its own
        /// small length-delimited message rather than as a bare int.
        /// </summary>
        private readonly List<rennotia.GS2C_Cg_Get_Res.Cg> _Cgs = new List<rennotia.GS2C_Cg_Get_Res.Cg>();
        [ProtoMember(2, Name=@"Cgs", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Cg_Get_Res.Cg> Cgs { get { return _Cgs; } }

        [Serializable, ProtoContract(Name=@"Cg")]
        public class Cg
        {
            private int _CgId;
            [ProtoMember(1, IsRequired=true, Name=@"CgId", DataFormat=DataFormat.TwosComplement)]
            public int CgId { get { return _CgId; } set { _CgId = value; } }
        }
    }
}
