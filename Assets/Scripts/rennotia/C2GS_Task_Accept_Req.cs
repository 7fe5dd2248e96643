/*
 * Request body that names a task and a girl by integer id, adds a trigger flag, a cell id and a
 * map type, and sends them under tags 1 to 5. Every field is optional, so zero or false values are
 * dropped and the receiver reads them back as zero or false.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Task_Accept_Req")]
    public class C2GS_Task_Accept_Req
    {
        /// <summary>
        /// Varint under tag 1, with key byte 08.
        /// </summary>
        private int _taskId;
        [ProtoMember(1, IsRequired=false, Name=@"taskId", DataFormat=DataFormat.TwosComplement)]
        public int taskId { get { return _taskId; } set { _taskId = value; } }
        /// <summary>
        /// Varint under tag 2; this girlId is an int, unlike the long girlId in some other
        /// requests.
        /// </summary>
        private int _girlId;
        [ProtoMember(2, IsRequired=false, Name=@"girlId", DataFormat=DataFormat.TwosComplement)]
        public int girlId { get { return _girlId; } set { _girlId = value; } }
        /// <summary>
        /// A bool written as a varint 0 or 1 under tag 3; true is sent as 18 01, and false is
        /// omitted.
        /// </summary>
        private bool _isTrigger;
        [ProtoMember(3, IsRequired=false, Name=@"isTrigger", DataFormat=DataFormat.Default)]
        public bool isTrigger { get { return _isTrigger; } set { _isTrigger = value; } }
        /// <summary>
        /// Varint under tag 4, with key byte 20.
        /// </summary>
        private int _cellId;
        [ProtoMember(4, IsRequired=false, Name=@"cellId", DataFormat=DataFormat.TwosComplement)]
        public int cellId { get { return _cellId; } set { _cellId = value; } }
        /// <summary>
        /// Varint under tag 5, with key byte 28; a value of 0 is omitted.
        /// </summary>
        private int _mapType;
        [ProtoMember(5, IsRequired=false, Name=@"mapType", DataFormat=DataFormat.TwosComplement)]
        public int mapType { get { return _mapType; } set { _mapType = value; } }
    }
}
