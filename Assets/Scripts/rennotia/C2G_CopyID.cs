/*
 * Defines two protobuf-net message contracts: Copy_Res describes a single entry, and
 * GS2C_Copy_List_Res carries an error code, a seaID and a repeated list of Copy_Res entries. The
 * serializer matches each property to its wire tag number, so the tag numbers, not the property
 * names, decide whether these messages stay readable by the peer that encodes them.
 */
namespace rennotia {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using global::ProtoBuf;
    
    
    /// <summary>
    /// Each property is a plain get/set over a backing field; protobuf-net fills these fields for
    /// every Copy_Res element it decodes inside a GS2C_Copy_List_Res.
    /// </summary>
    [Serializable, ProtoContract(Name="Copy_Res")]
    public class Copy_Res {
        
        private int _copyID;
        
        /// <summary>
        /// Starts as the empty string, matching the DefaultValue on copyName, so an unset or absent
        /// name reads as "" rather than null.
        /// </summary>
        private string _copyName = "";
        
        private bool _isEnter;
        
        private bool _isRaids;
        
        private int _copyScore = 0;
        
        private int _copyOilConsume = 0;
        
        private int _copyMoneyConsume = 0;
        
        private int _copyIngotConsume = 0;
        
        /// <summary>
        /// IsRequired=true makes the serializer write this tag even when the value is 0;
        /// TwosComplement encodes it as a varint, so copyID 300 takes two bytes while a negative id
        /// takes ten.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="copyID", DataFormat=DataFormat.TwosComplement)]
        public int copyID {
            get {
                return this._copyID;
            }
            set {
                this._copyID = value;
            }
        }
        
        /// <summary>
        /// Optional field: when copyName equals its DefaultValue "" it is left off the wire, and a
        /// message without tag 2 keeps the initializer value.
        /// </summary>
        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="copyName", DataFormat=DataFormat.Default)]
        public string copyName {
            get {
                return this._copyName;
            }
            set {
                this._copyName = value;
            }
        }
        
        [ProtoMember(3, IsRequired=true, Name="isEnter", DataFormat=DataFormat.Default)]
        public bool isEnter {
            get {
                return this._isEnter;
            }
            set {
                this._isEnter = value;
            }
        }
        
        [ProtoMember(4, IsRequired=true, Name="isRaids", DataFormat=DataFormat.Default)]
        public bool isRaids {
            get {
                return this._isRaids;
            }
            set {
                this._isRaids = value;
            }
        }
        
        /// <summary>
        /// Tags 5 to 8 are optional ints whose DefaultValue 0 matches their field initializers, so
        /// a zero is not sent and a missing tag reads back as 0.
        /// </summary>
        [DefaultValue(0), ProtoMember(5, IsRequired=false, Name="copyScore", DataFormat=DataFormat.TwosComplement)]
        public int copyScore {
            get {
                return this._copyScore;
            }
            set {
                this._copyScore = value;
            }
        }
        
        [DefaultValue(0), ProtoMember(6, IsRequired=false, Name="copyOilConsume", DataFormat=DataFormat.TwosComplement)]
        public int copyOilConsume {
            get {
                return this._copyOilConsume;
            }
            set {
                this._copyOilConsume = value;
            }
        }
        
        [DefaultValue(0), ProtoMember(7, IsRequired=false, Name="copyMoneyConsume", DataFormat=DataFormat.TwosComplement)]
        public int copyMoneyConsume {
            get {
                return this._copyMoneyConsume;
            }
            set {
                this._copyMoneyConsume = value;
            }
        }
        
        [DefaultValue(0), ProtoMember(8, IsRequired=false, Name="copyIngotConsume", DataFormat=DataFormat.TwosComplement)]
        public int copyIngotConsume {
            get {
                return this._copyIngotConsume;
            }
            set {
                this._copyIngotConsume = value;
            }
        }
    }
    
    /// <summary>
    /// Envelope for a list of Copy_Res entries; errorCode and seaID are marked required, so both
    /// are written even when they are 0.
    /// </summary>
    [Serializable, ProtoContract(Name="GS2C_Copy_List_Res")]
    public class GS2C_Copy_List_Res {
        
        private int _errorCode;
        
        /// <summary>
        /// Readonly and created up front, so copyRes is never null; with no setter, protobuf-net
        /// appends decoded entries into this same instance, and an empty list produces no bytes for
        /// tag 3.
        /// </summary>
        private readonly List<Copy_Res> _copyRes = new List<Copy_Res>();
        
        private int _seaID;
        
        [ProtoMember(1, IsRequired=true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode {
            get {
                return this._errorCode;
            }
            set {
                this._errorCode = value;
            }
        }
        
        [ProtoMember(2, IsRequired=true, Name="seaID", DataFormat=DataFormat.TwosComplement)]
        public int seaID {
            get {
                return this._seaID;
            }
            set {
                this._seaID = value;
            }
        }
        
        /// <summary>
        /// Repeated field: each Copy_Res element is written in list order as its own
        /// length-delimited record under key (3&lt;&lt;3)|2 = 26.
        /// </summary>
        [ProtoMember(3, Name="copyRes", DataFormat=DataFormat.Default)]
        public List<Copy_Res> copyRes {
            get {
                return this._copyRes;
            }
        }
    }
}
