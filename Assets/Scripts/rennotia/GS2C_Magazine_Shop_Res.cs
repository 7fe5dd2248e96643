/*
 * Defines a magazine shop listing reply for protobuf-net: a required error code, a list of nested
 * GoodsInfo entries and a required refreshSpeed. Each GoodsInfo is a length-delimited record
 * inside field 2 and in turn embeds a Magazine_Info message as its field 5. Apart from
 * companyName, every field in both classes is required and so always written.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Magazine_Shop_Res")]
    public class GS2C_Magazine_Shop_Res
    {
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
        /// Getter-only and filled in place during decoding; an empty list writes nothing for field
        /// 2.
        /// </summary>
        private readonly List<GoodsInfo> _goosInfo = new List<GoodsInfo>();
        [ProtoMember(2, Name=@"goosInfo", DataFormat=DataFormat.Default)]
        public List<GoodsInfo> goosInfo
        {
            get
            {
                return this._goosInfo;
            }
        }
        /// <summary>
        /// Declared after the list but numbered 3; readers match by number, so field order on the
        /// wire does not depend on this layout.
        /// </summary>
        private int _refreshSpeed;
        [ProtoMember(3, IsRequired=true, Name=@"refreshSpeed", DataFormat=DataFormat.TwosComplement)]
        public int refreshSpeed
        {
            get
            {
                return this._refreshSpeed;
            }
            set
            {
                this._refreshSpeed = value;
            }
        }

        /// <summary>
        /// One shop entry; all of its ints are plain varints, so a negative value costs ten bytes.
        /// </summary>
        [Serializable, ProtoContract(Name=@"GoodsInfo")]
        public class GoodsInfo
        {
            private int _goodsId;
            [ProtoMember(1, IsRequired=true, Name=@"goodsId", DataFormat=DataFormat.TwosComplement)]
            public int goodsId
            {
                get
                {
                    return this._goodsId;
                }
                set
                {
                    this._goodsId = value;
                }
            }
            private int _stockNum;
            [ProtoMember(2, IsRequired=true, Name=@"stockNum", DataFormat=DataFormat.TwosComplement)]
            public int stockNum
            {
                get
                {
                    return this._stockNum;
                }
                set
                {
                    this._stockNum = value;
                }
            }
            private int _circulation;
            [ProtoMember(3, IsRequired=true, Name=@"circulation", DataFormat=DataFormat.TwosComplement)]
            public int circulation
            {
                get
                {
                    return this._circulation;
                }
                set
                {
                    this._circulation = value;
                }
            }
            /// <summary>
            /// The only optional member of GoodsInfo: a name equal to the default is omitted, while
            /// the required fields are always sent.
            /// </summary>
            private string _companyName = "";
            [ProtoMember(4, IsRequired=false, Name=@"companyName", DataFormat=DataFormat.Default), DefaultValue("")]
            public string companyName
            {
                get
                {
                    return this._companyName;
                }
                set
                {
                    this._companyName = value;
                }
            }
            /// <summary>
            /// Required nested message; a non-null value is written as field 5 with its own length
            /// prefix, which is key 0x2A followed by the content length.
            /// </summary>
            private Magazine_Info _modelInfo;
            [ProtoMember(5, IsRequired=true, Name=@"modelInfo", DataFormat=DataFormat.Default)]
            public Magazine_Info modelInfo
            {
                get
                {
                    return this._modelInfo;
                }
                set
                {
                    this._modelInfo = value;
                }
            }
            /// <summary>
            /// A 64-bit id; a long written under TwosComplement takes up to ten bytes.
            /// </summary>
            private long _roleId;
            [ProtoMember(6, IsRequired=true, Name=@"roleId", DataFormat=DataFormat.TwosComplement)]
            public long roleId
            {
                get
                {
                    return this._roleId;
                }
                set
                {
                    this._roleId = value;
                }
            }
            /// <summary>
            /// Required, so a rankNum of 0 is still sent: key 0x38 then the single byte 0x00.
            /// </summary>
            private int _rankNum;
            [ProtoMember(7, IsRequired=true, Name=@"rankNum", DataFormat=DataFormat.TwosComplement)]
            public int rankNum
            {
                get
                {
                    return this._rankNum;
                }
                set
                {
                    this._rankNum = value;
                }
            }
        }
    }
}
