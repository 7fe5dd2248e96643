/*
 * Request body with one company name string, written as a length-delimited field under tag 1.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"C2GS_Search_Company_Req")]
    public class C2GS_Search_Company_Req
    {
        /// <summary>
        /// A null name is not written at all, and the receiver then gets null or its own default.
        /// </summary>
        private string _companyName;
        [ProtoMember(1, IsRequired=false, Name=@"companyName", DataFormat=DataFormat.Default)]
        public string companyName { get { return _companyName; } set { _companyName = value; } }
    }
}
