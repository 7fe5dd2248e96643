/*
 * Defines a salary reply for protobuf-net: a required error code followed by seven optional ints
 * covering personal money and experience, company values and a job id. Each optional field
 * defaults to 0, is omitted from the output when 0 and reads back as 0 when absent, so a reply
 * carries only its nonzero values.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Job_Salary_Res")]
    public class GS2C_Job_Salary_Res
    {
        /// <summary>
        /// Field 1 is required and is therefore present in every encoded reply, even when it holds
        /// 0.
        /// </summary>
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode
        {
            get
            {
                return this._errorCode;
            }
            set
            {
                this._errorCode = value;
            }
        }
        /// <summary>
        /// A nonzero value costs a key byte plus its varint; for example MyMoney = 300 writes 0x10,
        /// 0xAC, 0x02, three bytes in all.
        /// </summary>
        private int _MyMoney = 0;
        [ProtoMember(2, IsRequired=false, Name=@"MyMoney", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int MyMoney
        {
            get
            {
                return this._MyMoney;
            }
            set
            {
                this._MyMoney = value;
            }
        }
        private int _MyExp = 0;
        [ProtoMember(3, IsRequired=false, Name=@"MyExp", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int MyExp
        {
            get
            {
                return this._MyExp;
            }
            set
            {
                this._MyExp = value;
            }
        }
        /// <summary>
        /// CompanyExp (field 4) and MyCompanyExp (field 6) are distinct fields; only the tag number
        /// tells a reader which one a value belongs to.
        /// </summary>
        private int _CompanyExp = 0;
        [ProtoMember(4, IsRequired=false, Name=@"CompanyExp", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int CompanyExp
        {
            get
            {
                return this._CompanyExp;
            }
            set
            {
                this._CompanyExp = value;
            }
        }
        private int _CompanyMoney = 0;
        [ProtoMember(5, IsRequired=false, Name=@"CompanyMoney", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int CompanyMoney
        {
            get
            {
                return this._CompanyMoney;
            }
            set
            {
                this._CompanyMoney = value;
            }
        }
        private int _MyCompanyExp = 0;
        [ProtoMember(6, IsRequired=false, Name=@"MyCompanyExp", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int MyCompanyExp
        {
            get
            {
                return this._MyCompanyExp;
            }
            set
            {
                this._MyCompanyExp = value;
            }
        }
        /// <summary>
        /// Like the other ints here, a negative value is accepted but takes ten value bytes under
        /// TwosComplement.
        /// </summary>
        private int _MyCompanyLiveness = 0;
        [ProtoMember(7, IsRequired=false, Name=@"MyCompanyLiveness", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int MyCompanyLiveness
        {
            get
            {
                return this._MyCompanyLiveness;
            }
            set
            {
                this._MyCompanyLiveness = value;
            }
        }
        /// <summary>
        /// Field 8 is the highest tag in this message; a reply that omits it leaves JobId at 0.
        /// </summary>
        private int _JobId = 0;
        [ProtoMember(8, IsRequired=false, Name=@"JobId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int JobId
        {
            get
            {
                return this._JobId;
            }
            set
            {
                this._JobId = value;
            }
        }
    }
}
