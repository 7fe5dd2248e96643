/*
 * A protobuf message with no fields of its own. Its nested Skill contract is also empty, so both
 * encode to zero bytes.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Skill_Mes_Res")]
    public class GS2C_Skill_Mes_Res
    {

        [Serializable, ProtoContract(Name=@"Skill")]
        public class Skill
        {
        }
    }
}
