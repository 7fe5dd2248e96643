/*
 * Reply carrying a required errorCode and three strings identified on the wire by tags 2 to 4.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"LS2C_CY_Check_Token_Res")]
    public class LS2C_CY_Check_Token_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Required, so protobuf-net writes cyUserID on every send. Only field numbers identify
        /// members on the wire, so renaming keeps compatibility while renumbering does not.
        /// </summary>
        private string _cyUserID;
        [ProtoMember(2, IsRequired=true, Name=@"cyUserID", DataFormat=DataFormat.Default)]
        public string cyUserID { get { return _cyUserID; } set { _cyUserID = value; } }
        /// <summary>
        /// Optional strings such as token and oid are skipped when null, and a receiver then leaves
        /// them at their default of null.
        /// </summary>
        private string _token;
        [ProtoMember(3, IsRequired=false, Name=@"token", DataFormat=DataFormat.Default)]
        public string token { get { return _token; } set { _token = value; } }
        private string _oid;
        [ProtoMember(4, IsRequired=false, Name=@"oid", DataFormat=DataFormat.Default)]
        public string oid { get { return _oid; } set { _oid = value; } }
    }
}
