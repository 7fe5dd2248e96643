/*
 * Defines two protobuf-net response contracts about dark seeds: GS2C_Dark_Seed_AddExp_Res reports
 * an experience gain together with a list of nested RewardInfo entries, and
 * GS2C_Dark_Seed_Info_Res carries an error code, a list of nested DarkSeedInfo records and an int
 * flag. Each nested class is its own contract and appears here only as elements of its outer
 * message's list. Decoding sets the outer scalar fields and appends the nested records into the
 * readonly lists.
 */
namespace rennotia {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using global::ProtoBuf;
    
    
    /// <summary>
    /// Apart from errorCode, every scalar here is optional with a DefaultValue matching its
    /// initializer, so a receiver cannot tell an absent darkSeedId, newExp, isUpgrade or newLevel
    /// from one set to 0 or false.
    /// </summary>
    [Serializable, ProtoContract(Name="GS2C_Dark_Seed_AddExp_Res")]
    public class GS2C_Dark_Seed_AddExp_Res {
        
        private int _errorCode;
        
        private int _darkSeedId = 0;
        
        private int _newExp = 0;
        
        private bool _isUpgrade = false;
        
        private int _newLevel = 0;
        
        /// <summary>
        /// Created once and exposed without a setter, so rewardInfo is never null and
        /// deserialization adds RewardInfo items to this instance.
        /// </summary>
        private readonly List<RewardInfo> _rewardInfo = new List<RewardInfo>();
        
        [ProtoMember(1, IsRequired=true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode {
            get {
                return this._errorCode;
            }
            set {
                this._errorCode = value;
            }
        }
        
        [DefaultValue(0), ProtoMember(2, IsRequired=false, Name="darkSeedId", DataFormat=DataFormat.TwosComplement)]
        public int darkSeedId {
            get {
                return this._darkSeedId;
            }
            set {
                this._darkSeedId = value;
            }
        }
        
        [DefaultValue(0), ProtoMember(3, IsRequired=false, Name="newExp", DataFormat=DataFormat.TwosComplement)]
        public int newExp {
            get {
                return this._newExp;
            }
            set {
                this._newExp = value;
            }
        }
        
        /// <summary>
        /// An optional bool at its default false is omitted; true goes on the wire as varint 1
        /// under key (4&lt;&lt;3)|0 = 32.
        /// </summary>
        [DefaultValue(false), ProtoMember(4, IsRequired=false, Name="isUpgrade", DataFormat=DataFormat.Default)]
        public bool isUpgrade {
            get {
                return this._isUpgrade;
            }
            set {
                this._isUpgrade = value;
            }
        }
        
        [DefaultValue(0), ProtoMember(5, IsRequired=false, Name="newLevel", DataFormat=DataFormat.TwosComplement)]
        public int newLevel {
            get {
                return this._newLevel;
            }
            set {
                this._newLevel = value;
            }
        }
        
        /// <summary>
        /// Repeated tag 6: each RewardInfo becomes a separate length-delimited record, and an empty
        /// list writes nothing.
        /// </summary>
        [ProtoMember(6, Name="rewardInfo", DataFormat=DataFormat.Default)]
        public List<RewardInfo> rewardInfo {
            get {
                return this._rewardInfo;
            }
        }
        
        /// <summary>
        /// Nested contract registered under the name RewardInfo; both of its fields are required,
        /// so every element carries addType and addNum even when they are 0.
        /// </summary>
        [Serializable, ProtoContract(Name="RewardInfo")]
        public class RewardInfo {
            
            private int _addType;
            
            private int _addNum;
            
            [ProtoMember(1, IsRequired=true, Name="addType", DataFormat=DataFormat.TwosComplement)]
            public int addType {
                get {
                    return this._addType;
                }
                set {
                    this._addType = value;
                }
            }
            
            [ProtoMember(2, IsRequired=true, Name="addNum", DataFormat=DataFormat.TwosComplement)]
            public int addNum {
                get {
                    return this._addNum;
                }
                set {
                    this._addNum = value;
                }
            }
        }
    }
    
    /// <summary>
    /// Unlike the AddExp response, this message keeps its flag isOpenReborn as an int rather than a
    /// bool, optional with default 0.
    /// </summary>
    [Serializable, ProtoContract(Name="GS2C_Dark_Seed_Info_Res")]
    public class GS2C_Dark_Seed_Info_Res {
        
        private int _errorCode;
        
        /// <summary>
        /// Readonly and created up front, so darkInfo is never null; decoded DarkSeedInfo records
        /// are appended to it.
        /// </summary>
        private readonly List<DarkSeedInfo> _darkInfo = new List<DarkSeedInfo>();
        
        private int _isOpenReborn = 0;
        
        [ProtoMember(1, IsRequired=true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode {
            get {
                return this._errorCode;
            }
            set {
                this._errorCode = value;
            }
        }
        
        [ProtoMember(2, Name="darkInfo", DataFormat=DataFormat.Default)]
        public List<DarkSeedInfo> darkInfo {
            get {
                return this._darkInfo;
            }
        }
        
        /// <summary>
        /// Omitted from the wire when 0; any other value, negatives included, is written as a
        /// two's-complement varint.
        /// </summary>
        [DefaultValue(0), ProtoMember(3, IsRequired=false, Name="isOpenReborn", DataFormat=DataFormat.TwosComplement)]
        public int isOpenReborn {
            get {
                return this._isOpenReborn;
            }
            set {
                this._isOpenReborn = value;
            }
        }
        
        /// <summary>
        /// Every field of DarkSeedInfo is required, so each list element encodes all four tags 1 to
        /// 4, zeros included; for example darkSeedID 5, rare 0, level 1, exp 0 still writes four
        /// key-value pairs.
        /// </summary>
        [Serializable, ProtoContract(Name="DarkSeedInfo")]
        public class DarkSeedInfo {
            
            private int _darkSeedID;
            
            private int _rare;
            
            private int _level;
            
            private int _exp;
            
            [ProtoMember(1, IsRequired=true, Name="darkSeedID", DataFormat=DataFormat.TwosComplement)]
            public int darkSeedID {
                get {
                    return this._darkSeedID;
                }
                set {
                    this._darkSeedID = value;
                }
            }
            
            [ProtoMember(2, IsRequired=true, Name="rare", DataFormat=DataFormat.TwosComplement)]
            public int rare {
                get {
                    return this._rare;
                }
                set {
                    this._rare = value;
                }
            }
            
            [ProtoMember(3, IsRequired=true, Name="level", DataFormat=DataFormat.TwosComplement)]
            public int level {
                get {
                    return this._level;
                }
                set {
                    this._level = value;
                }
            }
            
            [ProtoMember(4, IsRequired=true, Name="exp", DataFormat=DataFormat.TwosComplement)]
            public int exp {
                get {
                    return this._exp;
                }
                set {
                    this._exp = value;
                }
            }
        }
    }
}
