/*
 * Protobuf-net message with a role name string at tag 1 and an isNearby flag at tag 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Nearby_Friend_List_Req")]
    public class C2GS_Nearby_Friend_List_Req
    {
        private string _roleName;
        /// <summary>
        /// A null name is not written, so a request with no name and isNearby false serializes to
        /// zero bytes.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name=@"roleName", DataFormat=DataFormat.Default)]
        public string roleName { get { return _roleName; } set { _roleName = value; } }
        private bool _isNearby;
        [ProtoMember(2, IsRequired=false, Name=@"isNearby", DataFormat=DataFormat.Default)]
        public bool isNearby { get { return _isNearby; } set { _isNearby = value; } }
    }
}
