/*
 * Replies to a flower invitation with errorCode and invitationGirl, an int on tag 2.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Flower_Invitation_Girl_Res")]
    public class GS2C_Flower_Invitation_Girl_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// invitationGirl is optional, so it reads as 0 when omitted. The reply alone cannot say
        /// whether 0 was sent or left out.
        /// </summary>
        private int _invitationGirl;
        [ProtoMember(2, IsRequired=false, Name=@"invitationGirl", DataFormat=DataFormat.TwosComplement)]
        public int invitationGirl { get { return _invitationGirl; } set { _invitationGirl = value; } }
    }
}
