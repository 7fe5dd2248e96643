/*
 * Returns the state of the billboards: an error code, a required sysDate and a list of BillBoard
 * entries. Each BillBoard carries its id, a start and end time, the current bid amount and bidder
 * id, all required, plus optional bidder and company names. sysDate and the per-board times are
 * longs in the same varint format, and comparing them is left to the caller.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Beauty_Enter_BillBoard_Info_Res")]
    public class GS2C_Beauty_Enter_BillBoard_Info_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Required like errorCode, so it is written even when it is 0 instead of being dropped as
        /// an optional field would be.
        /// </summary>
        private long _sysDate;
        [ProtoMember(2, IsRequired=true, Name=@"sysDate", DataFormat=DataFormat.TwosComplement)]
        public long sysDate { get { return _sysDate; } set { _sysDate = value; } }
        /// <summary>
        /// Repeated field 3; each element is a length-delimited BillBoard message appended to this
        /// list in wire order.
        /// </summary>
        private readonly List<rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard> _billboardInfo = new List<rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard>();
        [ProtoMember(3, Name=@"billboardInfo", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard> billboardInfo { get { return _billboardInfo; } }

        [Serializable, ProtoContract(Name=@"BillBoard")]
        public class BillBoard
        {
            private int _boardId;
            [ProtoMember(1, IsRequired=true, Name=@"boardId", DataFormat=DataFormat.TwosComplement)]
            public int boardId { get { return _boardId; } set { _boardId = value; } }
            /// <summary>
            /// startTime and endTime are both required longs; the class does not check that endTime
            /// comes after startTime.
            /// </summary>
            private long _startTime;
            [ProtoMember(2, IsRequired=true, Name=@"startTime", DataFormat=DataFormat.TwosComplement)]
            public long startTime { get { return _startTime; } set { _startTime = value; } }
            private long _endTime;
            [ProtoMember(3, IsRequired=true, Name=@"endTime", DataFormat=DataFormat.TwosComplement)]
            public long endTime { get { return _endTime; } set { _endTime = value; } }
            /// <summary>
            /// bidMoney and bidRoleId are required, so every board sends them even when they are
            /// zero.
            /// </summary>
            private int _bidMoney;
            [ProtoMember(4, IsRequired=true, Name=@"bidMoney", DataFormat=DataFormat.TwosComplement)]
            public int bidMoney { get { return _bidMoney; } set { _bidMoney = value; } }
            private long _bidRoleId;
            [ProtoMember(5, IsRequired=true, Name=@"bidRoleId", DataFormat=DataFormat.TwosComplement)]
            public long bidRoleId { get { return _bidRoleId; } set { _bidRoleId = value; } }
            /// <summary>
            /// bidRoleName and companyName are optional strings: a null value is not written, and a
            /// missing field leaves the property null, so display code must handle null.
            /// </summary>
            private string _bidRoleName;
            [ProtoMember(6, IsRequired=false, Name=@"bidRoleName", DataFormat=DataFormat.Default)]
            public string bidRoleName { get { return _bidRoleName; } set { _bidRoleName = value; } }
            private string _companyName;
            [ProtoMember(7, IsRequired=false, Name=@"companyName", DataFormat=DataFormat.Default)]
            public string companyName { get { return _companyName; } set { _companyName = value; } }
        }
    }
}
