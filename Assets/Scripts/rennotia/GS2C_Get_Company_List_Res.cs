/*
 * Holds one page of Company_Info entries: a required errorCode and pageNum at tags 1 and 2, then
 * the repeated companyList at tag 3. Because pageNum is required, it is written even when it is 0.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Get_Company_List_Res")]
    public class GS2C_Get_Company_List_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        private int _pageNum;
        [ProtoMember(2, IsRequired=true, Name=@"pageNum", DataFormat=DataFormat.TwosComplement)]
        public int pageNum { get { return _pageNum; } set { _pageNum = value; } }
        /// <summary>
        /// Starts empty and is filled by appending; it is never replaced.
        /// </summary>
        private readonly List<rennotia.Company_Info> _companyList = new List<rennotia.Company_Info>();
        [ProtoMember(3, Name=@"companyList", DataFormat=DataFormat.Default)]
        public List<rennotia.Company_Info> companyList { get { return _companyList; } }
    }
}
