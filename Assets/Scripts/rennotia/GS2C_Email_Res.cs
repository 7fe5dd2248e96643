/*
 * Returns one page of emails: errorCode, maxPageNum, and a repeated emails field whose elements
 * are rennotia.Emails.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Email_Res")]
    public class GS2C_Email_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _maxPageNum;
        [ProtoMember(2, IsRequired=false, Name=@"maxPageNum", DataFormat=DataFormat.TwosComplement)]
        public int maxPageNum { get { return _maxPageNum; } set { _maxPageNum = value; } }
        /// <summary>
        /// Readonly and created up front, so deserialization adds each field-3 entry in wire order.
        /// A reply with no emails leaves it empty, never null.
        /// </summary>
        private readonly List<rennotia.Emails> _emails = new List<rennotia.Emails>();
        [ProtoMember(3, Name=@"emails", DataFormat=DataFormat.Default)]
        public List<rennotia.Emails> emails { get { return _emails; } }
    }
}
