/*
 * Reply listing game servers: a required errorCode and a repeated LoginGameServer message at tag
 * 2. Each entry holds an id, a name, an address string, a port and a recommendState, all required.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"LS2C_Login_Get_Server_Res")]
    public class LS2C_Login_Get_Server_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Readonly and created up front, so allGameList is never null. Deserialization appends
        /// each received entry, so a reply with three servers arrives as three Add calls in wire
        /// order.
        /// </summary>
        private readonly List<rennotia.LS2C_Login_Get_Server_Res.LoginGameServer> _allGameList = new List<rennotia.LS2C_Login_Get_Server_Res.LoginGameServer>();
        [ProtoMember(2, Name=@"allGameList", DataFormat=DataFormat.Default)]
        public List<rennotia.LS2C_Login_Get_Server_Res.LoginGameServer> allGameList { get { return _allGameList; } }

        [Serializable, ProtoContract(Name=@"LoginGameServer")]
        public class LoginGameServer
        {
            private int _id;
            [ProtoMember(1, IsRequired=true, Name=@"id", DataFormat=DataFormat.TwosComplement)]
            public int id { get { return _id; } set { _id = value; } }
            private string _name;
            [ProtoMember(2, IsRequired=true, Name=@"name", DataFormat=DataFormat.Default)]
            public string name { get { return _name; } set { _name = value; } }
            private string _ip;
            [ProtoMember(3, IsRequired=true, Name=@"ip", DataFormat=DataFormat.Default)]
            public string ip { get { return _ip; } set { _ip = value; } }
            /// <summary>
            /// port is a required varint int; a value such as 8080 takes two bytes after its tag.
            /// </summary>
            private int _port;
            [ProtoMember(4, IsRequired=true, Name=@"port", DataFormat=DataFormat.TwosComplement)]
            public int port { get { return _port; } set { _port = value; } }
            /// <summary>
            /// recommendState is written for each entry even when zero because it is required.
            /// </summary>
            private int _recommendState;
            [ProtoMember(5, IsRequired=true, Name=@"recommendState", DataFormat=DataFormat.TwosComplement)]
            public int recommendState { get { return _recommendState; } set { _recommendState = value; } }
        }
    }
}
