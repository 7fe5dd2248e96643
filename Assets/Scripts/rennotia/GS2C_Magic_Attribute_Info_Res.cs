/*
 * Holds a reply with a required error code, an optional type and an optional nested set of
 * fourteen integer values, laid out as protobuf fields for protobuf-net. The outer class only
 * points at a Magic_Attritube instance; all the numbers live in that nested message, which is
 * encoded as a length-delimited field 3 inside the outer one. Every nested field is optional with
 * a default of 0, so only nonzero values travel, and a reader cannot tell a sent 0 from a field
 * never sent.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Magic_Attribute_Info_Res")]
    public class GS2C_Magic_Attribute_Info_Res
    {
        /// <summary>
        /// Required: written on every serialization, even when 0, which keeps field 1 present in
        /// each encoded reply.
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
        /// Optional, so a type of 0 is not written and an absent field decodes to 0 from the
        /// initializer.
        /// </summary>
        private int _type = 0;
        [ProtoMember(2, IsRequired=false, Name=@"type", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }
        /// <summary>
        /// Null is the default, so a reply without attribute data writes nothing for field 3 and
        /// decodes with this property still null; readers must check for null before reaching the
        /// nested values.
        /// </summary>
        private Magic_Attritube _Attribute = null;
        [ProtoMember(3, IsRequired=false, Name=@"Attribute", DataFormat=DataFormat.Default), DefaultValue((string) null)]
        public Magic_Attritube Attribute
        {
            get
            {
                return this._Attribute;
            }
            set
            {
                this._Attribute = value;
            }
        }

        /// <summary>
        /// A Magic_Attritube whose fields are all 0 encodes to zero bytes of content, yet a
        /// non-null instance still produces field 3 as key 0x1A ((3 &lt;&lt; 3) | 2 = 26) and
        /// length 0x00, so an empty object and null differ on the wire.
        /// </summary>
        [Serializable, ProtoContract(Name=@"Magic_Attritube")]
        public class Magic_Attritube
        {
            /// <summary>
            /// Each of the fourteen fields below is an optional 32-bit varint defaulting to 0; with
            /// field numbers 1 to 14 every key fits in one byte, for example field 1 uses key 0x08.
            /// </summary>
            private int _att = 0;
            [ProtoMember(1, IsRequired=false, Name=@"att", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
            public int att
            {
                get
                {
                    return this._att;
                }
                set
                {
                    this._att = value;
                }
            }
            /// <summary>
            /// Like att, def is skipped on serialization when 0 and comes back as 0 when absent.
            /// </summary>
            private int _def = 0;
            [ProtoMember(2, IsRequired=false, Name=@"def", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
            public int def
            {
                get
                {
                    return this._def;
                }
                set
                {
                    this._def = value;
                }
            }
            private int _spe = 0;
            [ProtoMember(3, IsRequired=false, Name=@"spe", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
            public int spe
            {
                get
                {
                    return this._spe;
                }
                set
                {
                    this._spe = value;
                }
            }
            private int _crit = 0;
            [ProtoMember(4, IsRequired=false, Name=@"crit", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
            public int crit
            {
                get
                {
                    return this._crit;
                }
                set
                {
                    this._crit = value;
                }
            }
            /// <summary>
            /// critP is field 5, separate from crit (field 4); a reader matches them only by
            /// number, so swapping the two numbers would swap the decoded values.
            /// </summary>
            private int _critP = 0;
            [ProtoMember(5, IsRequired=false, Name=@"critP", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
            public int critP
            {
                get
                {
                    return this._critP;
                }
                set
                {
                    this._critP = value;
                }
            }
            private int _dodge = 0;
            [ProtoMember(6, IsRequired=false, Name=@"dodge", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
            public int dodge
            {
                get
                {
                    return this._dodge;
                }
                set
                {
                    this._dodge = value;
                }
            }
            /// <summary>
            /// Positive values stay short: hp = 1000 encodes as key 0x38 then 0xE8 0x07, three
            /// bytes in total.
            /// </summary>
            private int _hp = 0;
            [ProtoMember(7, IsRequired=false, Name=@"hp", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
            public int hp
            {
                get
                {
                    return this._hp;
                }
                set
                {
                    this._hp = value;
                }
            }
            private int _mp = 0;
            [ProtoMember(8, IsRequired=false, Name=@"mp", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
            public int mp
            {
                get
                {
                    return this._mp;
                }
                set
                {
                    this._mp = value;
                }
            }
            /// <summary>
            /// No setter here checks ranges, so negative values are accepted; with TwosComplement a
            /// negative such as lightR = -5 costs its key 0x48 plus ten value bytes.
            /// </summary>
            private int _lightR = 0;
            [ProtoMember(9, IsRequired=false, Name=@"lightR", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
            public int lightR
            {
                get
                {
                    return this._lightR;
                }
                set
                {
                    this._lightR = value;
                }
            }
            private int _darkR = 0;
            [ProtoMember(10, IsRequired=false, Name=@"darkR", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
            public int darkR
            {
                get
                {
                    return this._darkR;
                }
                set
                {
                    this._darkR = value;
                }
            }
            private int _fireR = 0;
            [ProtoMember(11, IsRequired=false, Name=@"fireR", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
            public int fireR
            {
                get
                {
                    return this._fireR;
                }
                set
                {
                    this._fireR = value;
                }
            }
            private int _windR = 0;
            [ProtoMember(12, IsRequired=false, Name=@"windR", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
            public int windR
            {
                get
                {
                    return this._windR;
                }
                set
                {
                    this._windR = value;
                }
            }
            /// <summary>
            /// waterR and landR use keys 0x68 and 0x70; field numbers up to 15 keep this one-byte
            /// key, so a field 16 or higher would take a two-byte key.
            /// </summary>
            private int _waterR = 0;
            [ProtoMember(13, IsRequired=false, Name=@"waterR", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
            public int waterR
            {
                get
                {
                    return this._waterR;
                }
                set
                {
                    this._waterR = value;
                }
            }
            private int _landR = 0;
            [ProtoMember(14, IsRequired=false, Name=@"landR", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
            public int landR
            {
                get
                {
                    return this._landR;
                }
                set
                {
                    this._landR = value;
                }
            }
        }
    }
}
