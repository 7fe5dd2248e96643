/*
 * Declares a protobuf-net ranking response: a required errorCode, a repeated list of nested
 * rankInfo records and an optional single rankInfo in myRank. The same nested type serves the list
 * entries and myRank, so a change to rankInfo alters both.
 */
namespace rennotia {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using global::ProtoBuf;
    
    
    [Serializable, ProtoContract(Name="GS2C_Company_Rank_Res")]
    public class GS2C_Company_Rank_Res {
        
        private int _errorCode;
        
        /// <summary>
        /// Readonly and created up front, so rankList is never null; deserialization appends
        /// entries here in wire order.
        /// </summary>
        private readonly List<rankInfo> _rankList = new List<rankInfo>();
        
        /// <summary>
        /// Stays null unless a myRank record is assigned or decoded, so code reading myRank has to
        /// handle null.
        /// </summary>
        private rankInfo _myRank = null;
        
        [ProtoMember(1, IsRequired=true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode {
            get {
                return this._errorCode;
            }
            set {
                this._errorCode = value;
            }
        }
        
        [ProtoMember(2, Name="rankList", DataFormat=DataFormat.Default)]
        public List<rankInfo> rankList {
            get {
                return this._rankList;
            }
        }
        
        /// <summary>
        /// DefaultValue(null) lets the serializer skip tag 3 when no rank is set; a non-null value
        /// is written as a nested length-delimited record.
        /// </summary>
        [DefaultValue(null), ProtoMember(3, IsRequired=false, Name="myRank", DataFormat=DataFormat.Default)]
        public rankInfo myRank {
            get {
                return this._myRank;
            }
            set {
                this._myRank = value;
            }
        }
        
        /// <summary>
        /// All four fields are required, so every encoded rankInfo writes rank, companyId,
        /// companyName and companyExp.
        /// </summary>
        [Serializable, ProtoContract(Name="rankInfo")]
        public class rankInfo {
            
            private int _rank;
            
            private long _companyId;
            
            /// <summary>
            /// Has no initializer, so companyName is null on a new rankInfo until assigned or
            /// decoded.
            /// </summary>
            private string _companyName;
            
            private int _companyExp;
            
            [ProtoMember(1, IsRequired=true, Name="rank", DataFormat=DataFormat.TwosComplement)]
            public int rank {
                get {
                    return this._rank;
                }
                set {
                    this._rank = value;
                }
            }
            
            /// <summary>
            /// A long under TwosComplement is a 64-bit varint: companyId 1000 takes two bytes,
            /// while ids near 2^63-1 take nine.
            /// </summary>
            [ProtoMember(2, IsRequired=true, Name="companyId", DataFormat=DataFormat.TwosComplement)]
            public long companyId {
                get {
                    return this._companyId;
                }
                set {
                    this._companyId = value;
                }
            }
            
            [ProtoMember(3, IsRequired=true, Name="companyName", DataFormat=DataFormat.Default)]
            public string companyName {
                get {
                    return this._companyName;
                }
                set {
                    this._companyName = value;
                }
            }
            
            [ProtoMember(4, IsRequired=true, Name="companyExp", DataFormat=DataFormat.TwosComplement)]
            public int companyExp {
                get {
                    return this._companyExp;
                }
                set {
                    this._companyExp = value;
                }
            }
        }
    }
}
