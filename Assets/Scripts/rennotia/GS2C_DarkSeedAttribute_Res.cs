/*
 * Declares a protobuf-net response with a required errorCode and four repeated lists built from
 * three nested record types: SeedBaseAttribute, SeedTotleAttribute and SeedAttribute.
 * SeedAttribute backs two lists, seedAttributeLst at tag 4 and seedAttributeChangeLst at tag 5, so
 * only the tag number separates their entries on the wire. Every field of every nested type is
 * optional with default 0, so zero-valued fields are dropped when encoding and come back as 0 when
 * decoding.
 */
namespace rennotia {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using global::ProtoBuf;
    
    
    [Serializable, ProtoContract(Name="GS2C_DarkSeedAttribute_Res")]
    public class GS2C_DarkSeedAttribute_Res {
        
        private int _errorCode;
        
        /// <summary>
        /// All four lists are readonly and created with the object, so none is ever null; the
        /// serializer appends decoded elements into them because the properties expose no setter.
        /// </summary>
        private readonly List<SeedBaseAttribute> _seedBaseAttributeLst = new List<SeedBaseAttribute>();
        
        private readonly List<SeedTotleAttribute> _seedTotleAttributeLst = new List<SeedTotleAttribute>();
        
        private readonly List<SeedAttribute> _seedAttributeLst = new List<SeedAttribute>();
        
        /// <summary>
        /// Holds SeedAttribute records like _seedAttributeLst but is encoded under tag 5 instead of
        /// tag 4.
        /// </summary>
        private readonly List<SeedAttribute> _seedAttributeChangeLst = new List<SeedAttribute>();
        
        [ProtoMember(1, IsRequired=true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode {
            get {
                return this._errorCode;
            }
            set {
                this._errorCode = value;
            }
        }
        
        /// <summary>
        /// Each element becomes one length-delimited record under key (2&lt;&lt;3)|2 = 18; an empty
        /// list adds no bytes, so a message with only errorCode set encodes as just tag 1.
        /// </summary>
        [ProtoMember(2, Name="seedBaseAttributeLst", DataFormat=DataFormat.Default)]
        public List<SeedBaseAttribute> seedBaseAttributeLst {
            get {
                return this._seedBaseAttributeLst;
            }
        }
        
        [ProtoMember(3, Name="seedTotleAttributeLst", DataFormat=DataFormat.Default)]
        public List<SeedTotleAttribute> seedTotleAttributeLst {
            get {
                return this._seedTotleAttributeLst;
            }
        }
        
        [ProtoMember(4, Name="seedAttributeLst", DataFormat=DataFormat.Default)]
        public List<SeedAttribute> seedAttributeLst {
            get {
                return this._seedAttributeLst;
            }
        }
        
        /// <summary>
        /// Tags 4 and 5 decode into separate lists even though their records share a layout;
        /// swapping the two tag numbers would swap which list the receiver fills.
        /// </summary>
        [ProtoMember(5, Name="seedAttributeChangeLst", DataFormat=DataFormat.Default)]
        public List<SeedAttribute> seedAttributeChangeLst {
            get {
                return this._seedAttributeChangeLst;
            }
        }
        
        /// <summary>
        /// All three fields are optional ints defaulting to 0; an element whose fields are all 0 is
        /// still sent as an empty record and still appears in the decoded list.
        /// </summary>
        [Serializable, ProtoContract(Name="SeedBaseAttribute")]
        public class SeedBaseAttribute {
            
            private int _attributeType = 0;
            
            /// <summary>
            /// isPercent is an int rather than a bool on the wire, here and in the other two nested
            /// types, so any non-zero value is carried through unchanged.
            /// </summary>
            private int _isPercent = 0;
            
            private int _value = 0;
            
            [DefaultValue(0), ProtoMember(1, IsRequired=false, Name="attributeType", DataFormat=DataFormat.TwosComplement)]
            public int attributeType {
                get {
                    return this._attributeType;
                }
                set {
                    this._attributeType = value;
                }
            }
            
            [DefaultValue(0), ProtoMember(2, IsRequired=false, Name="isPercent", DataFormat=DataFormat.TwosComplement)]
            public int isPercent {
                get {
                    return this._isPercent;
                }
                set {
                    this._isPercent = value;
                }
            }
            
            [DefaultValue(0), ProtoMember(3, IsRequired=false, Name="value", DataFormat=DataFormat.TwosComplement)]
            public int value {
                get {
                    return this._value;
                }
                set {
                    this._value = value;
                }
            }
        }
        
        /// <summary>
        /// Six optional ints at tags 1 to 6, each costing no bytes at 0; an element with only type
        /// 1 and maxAddition 50 set encodes as key 8, value 1, key 48, value 50, four bytes in all.
        /// </summary>
        [Serializable, ProtoContract(Name="SeedTotleAttribute")]
        public class SeedTotleAttribute {
            
            private int _type = 0;
            
            private int _attrType = 0;
            
            private int _everyAttrNum = 0;
            
            private int _isPercent = 0;
            
            private int _additionNum = 0;
            
            private int _maxAddition = 0;
            
            [DefaultValue(0), ProtoMember(1, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement)]
            public int type {
                get {
                    return this._type;
                }
                set {
                    this._type = value;
                }
            }
            
            [DefaultValue(0), ProtoMember(2, IsRequired=false, Name="attrType", DataFormat=DataFormat.TwosComplement)]
            public int attrType {
                get {
                    return this._attrType;
                }
                set {
                    this._attrType = value;
                }
            }
            
            [DefaultValue(0), ProtoMember(3, IsRequired=false, Name="everyAttrNum", DataFormat=DataFormat.TwosComplement)]
            public int everyAttrNum {
                get {
                    return this._everyAttrNum;
                }
                set {
                    this._everyAttrNum = value;
                }
            }
            
            [DefaultValue(0), ProtoMember(4, IsRequired=false, Name="isPercent", DataFormat=DataFormat.TwosComplement)]
            public int isPercent {
                get {
                    return this._isPercent;
                }
                set {
                    this._isPercent = value;
                }
            }
            
            [DefaultValue(0), ProtoMember(5, IsRequired=false, Name="additionNum", DataFormat=DataFormat.TwosComplement)]
            public int additionNum {
                get {
                    return this._additionNum;
                }
                set {
                    this._additionNum = value;
                }
            }
            
            [DefaultValue(0), ProtoMember(6, IsRequired=false, Name="maxAddition", DataFormat=DataFormat.TwosComplement)]
            public int maxAddition {
                get {
                    return this._maxAddition;
                }
                set {
                    this._maxAddition = value;
                }
            }
        }
        
        /// <summary>
        /// Seven optional ints at tags 1 to 7, shared by the seedAttributeLst and
        /// seedAttributeChangeLst entries; decoding a record that omits a tag leaves that property
        /// at its 0 initializer.
        /// </summary>
        [Serializable, ProtoContract(Name="SeedAttribute")]
        public class SeedAttribute {
            
            private int _seedId = 0;
            
            private int _seedRare = 0;
            
            private int _attributeId = 0;
            
            private int _buffId = 0;
            
            private int _isPercent = 0;
            
            private int _value = 0;
            
            private int _state = 0;
            
            [DefaultValue(0), ProtoMember(1, IsRequired=false, Name="seedId", DataFormat=DataFormat.TwosComplement)]
            public int seedId {
                get {
                    return this._seedId;
                }
                set {
                    this._seedId = value;
                }
            }
            
            [DefaultValue(0), ProtoMember(2, IsRequired=false, Name="seedRare", DataFormat=DataFormat.TwosComplement)]
            public int seedRare {
                get {
                    return this._seedRare;
                }
                set {
                    this._seedRare = value;
                }
            }
            
            [DefaultValue(0), ProtoMember(3, IsRequired=false, Name="attributeId", DataFormat=DataFormat.TwosComplement)]
            public int attributeId {
                get {
                    return this._attributeId;
                }
                set {
                    this._attributeId = value;
                }
            }
            
            [DefaultValue(0), ProtoMember(4, IsRequired=false, Name="buffId", DataFormat=DataFormat.TwosComplement)]
            public int buffId {
                get {
                    return this._buffId;
                }
                set {
                    this._buffId = value;
                }
            }
            
            [DefaultValue(0), ProtoMember(5, IsRequired=false, Name="isPercent", DataFormat=DataFormat.TwosComplement)]
            public int isPercent {
                get {
                    return this._isPercent;
                }
                set {
                    this._isPercent = value;
                }
            }
            
            /// <summary>
            /// Under TwosComplement a negative value such as -5 is written as a ten-byte varint,
            /// while small positive values take one byte.
            /// </summary>
            [DefaultValue(0), ProtoMember(6, IsRequired=false, Name="value", DataFormat=DataFormat.TwosComplement)]
            public int value {
                get {
                    return this._value;
                }
                set {
                    this._value = value;
                }
            }
            
            /// <summary>
            /// state holds the highest tag in this record; a further field needs an unused tag
            /// number such as 8 so that existing decoders skip it instead of misreading it.
            /// </summary>
            [DefaultValue(0), ProtoMember(7, IsRequired=false, Name="state", DataFormat=DataFormat.TwosComplement)]
            public int state {
                get {
                    return this._state;
                }
                set {
                    this._state = value;
                }
            }
        }
    }
}
