/*
 * Reply carrying a required error code and a list of RandomTask sub-messages, each naming one
 * optional buildId.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Task_Port_Res")]
    public class GS2C_Task_Port_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Only tag number 2 is used in the binary encoding, so the capitalised name can change
        /// without breaking the wire format. The list is never null and is filled by appending.
        /// </summary>
        private readonly List<rennotia.GS2C_Task_Port_Res.RandomTask> _RandomTasks = new List<rennotia.GS2C_Task_Port_Res.RandomTask>();
        [ProtoMember(2, Name=@"RandomTasks", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Task_Port_Res.RandomTask> RandomTasks { get { return _RandomTasks; } }

        [Serializable, ProtoContract(Name=@"RandomTask")]
        public class RandomTask
        {
            private int _buildId;
            [ProtoMember(1, IsRequired=false, Name=@"buildId", DataFormat=DataFormat.TwosComplement)]
            public int buildId { get { return _buildId; } set { _buildId = value; } }
        }
    }
}
