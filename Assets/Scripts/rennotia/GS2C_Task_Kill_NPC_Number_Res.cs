/*
 * Reply holding only a required error code, alongside a nested Kill_NPC_TaskItem contract that has
 * no members and would encode to an empty body.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Task_Kill_NPC_Number_Res")]
    public class GS2C_Task_Kill_NPC_Number_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }

        [Serializable, ProtoContract(Name=@"Kill_NPC_TaskItem")]
        public class Kill_NPC_TaskItem
        {
        }
    }
}
