/*
 * Reply carrying a required errorCode and a repeated list of LoginBBS entries at tag 2. Each entry
 * holds two strings and two integers, all of them required.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"LS2C_Login_BBS_Res")]
    public class LS2C_Login_BBS_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// The readonly field is created up front, so bbsList is never null. Protobuf-net fills it
        /// by adding items through the getter, and an empty list writes nothing for tag 2.
        /// </summary>
        private readonly List<rennotia.LS2C_Login_BBS_Res.LoginBBS> _bbsList = new List<rennotia.LS2C_Login_BBS_Res.LoginBBS>();
        [ProtoMember(2, Name=@"bbsList", DataFormat=DataFormat.Default)]
        public List<rennotia.LS2C_Login_BBS_Res.LoginBBS> bbsList { get { return _bbsList; } }

        [Serializable, ProtoContract(Name=@"LoginBBS")]
        public class LoginBBS
        {
            /// <summary>
            /// title and content are required, so protobuf-net writes both for every entry in the
            /// list.
            /// </summary>
            private string _title;
            [ProtoMember(1, IsRequired=true, Name=@"title", DataFormat=DataFormat.Default)]
            public string title { get { return _title; } set { _title = value; } }
            private string _content;
            [ProtoMember(2, IsRequired=true, Name=@"content", DataFormat=DataFormat.Default)]
            public string content { get { return _content; } set { _content = value; } }
            /// <summary>
            /// type and mark are required varints, so both are written for each entry even when
            /// zero.
            /// </summary>
            private int _type;
            [ProtoMember(3, IsRequired=true, Name=@"type", DataFormat=DataFormat.TwosComplement)]
            public int type { get { return _type; } set { _type = value; } }
            private int _mark;
            [ProtoMember(4, IsRequired=true, Name=@"mark", DataFormat=DataFormat.TwosComplement)]
            public int mark { get { return _mark; } set { _mark = value; } }
        }
    }
}
