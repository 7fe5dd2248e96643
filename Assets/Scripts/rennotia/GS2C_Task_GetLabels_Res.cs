/*
 * Reply carrying a required error code and a list of GetLabels_TaskItem sub-messages, each holding
 * a single optional labelId.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Task_GetLabels_Res")]
    public class GS2C_Task_GetLabels_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Never null. Every entry is written length-prefixed, so an item whose labelId is 0 still
        /// appears as the two-byte entry 0x12 0x00 and keeps its place in the list.
        /// </summary>
        private readonly List<rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem> _tasks = new List<rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem>();
        [ProtoMember(2, Name=@"tasks", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem> tasks { get { return _tasks; } }

        [Serializable, ProtoContract(Name=@"GetLabels_TaskItem")]
        public class GetLabels_TaskItem
        {
            private int _labelId;
            [ProtoMember(1, IsRequired=false, Name=@"labelId", DataFormat=DataFormat.TwosComplement)]
            public int labelId { get { return _labelId; } set { _labelId = value; } }
        }
    }
}
