/*
 * Defines a guide update reply for protobuf-net: a required error code, an optional nested
 * LoveGuide_State and three optional ints, type, levelId and guideId.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_LoveGuide_GuideUpdate_Res")]
    public class GS2C_LoveGuide_GuideUpdate_Res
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
        /// Null by default; when null nothing is written for field 2, and a reply without that
        /// field decodes with state still null, so readers must check it before use.
        /// </summary>
        private LoveGuide_State _state = null;
        [ProtoMember(2, IsRequired=false, Name=@"state", DataFormat=DataFormat.Default), DefaultValue((string) null)]
        public LoveGuide_State state
        {
            get
            {
                return this._state;
            }
            set
            {
                this._state = value;
            }
        }
        /// <summary>
        /// Optional with default 0, like levelId and guideId below: a 0 is skipped on write and
        /// restored as 0 from the initializer on read.
        /// </summary>
        private int _type = 0;
        [ProtoMember(3, IsRequired=false, Name=@"type", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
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
        private int _levelId = 0;
        [ProtoMember(4, IsRequired=false, Name=@"levelId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int levelId
        {
            get
            {
                return this._levelId;
            }
            set
            {
                this._levelId = value;
            }
        }
        /// <summary>
        /// guideId is field 5; values are matched by that number, so renaming the property does not
        /// change the binary encoding.
        /// </summary>
        private int _guideId = 0;
        [ProtoMember(5, IsRequired=false, Name=@"guideId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int guideId
        {
            get
            {
                return this._guideId;
            }
            set
            {
                this._guideId = value;
            }
        }
    }
}
