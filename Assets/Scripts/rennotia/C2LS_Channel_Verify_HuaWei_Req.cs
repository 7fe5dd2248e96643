namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Request body carrying four optional strings, playerId, ts, gameAuthSign and playerLevel,
    /// under tags 1 to 4. All four are text, including the values that look numeric, so the sender
    /// decides their formatting and this class does no conversion. Any field left null is not
    /// written.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2LS_Channel_Verify_HuaWei_Req")]
    public class C2LS_Channel_Verify_HuaWei_Req
    {
        /// <summary>
        /// Length-delimited string under tag 1, with key byte 0A.
        /// </summary>
        private string _playerId;
        [ProtoMember(1, IsRequired=false, Name=@"playerId", DataFormat=DataFormat.Default)]
        public string playerId { get { return _playerId; } set { _playerId = value; } }
        /// <summary>
        /// A string rather than an integer, so its exact text, including any leading zeros, is sent
        /// as given.
        /// </summary>
        private string _ts;
        [ProtoMember(2, IsRequired=false, Name=@"ts", DataFormat=DataFormat.Default)]
        public string ts { get { return _ts; } set { _ts = value; } }
        /// <summary>
        /// Length-delimited string under tag 3; this class only carries the value and does not
        /// check it.
        /// </summary>
        private string _gameAuthSign;
        [ProtoMember(3, IsRequired=false, Name=@"gameAuthSign", DataFormat=DataFormat.Default)]
        public string gameAuthSign { get { return _gameAuthSign; } set { _gameAuthSign = value; } }
        /// <summary>
        /// Kept as text as well: a level of 12 goes out as the two characters "12", not as a
        /// varint.
        /// </summary>
        private string _playerLevel;
        [ProtoMember(4, IsRequired=false, Name=@"playerLevel", DataFormat=DataFormat.Default)]
        public string playerLevel { get { return _playerLevel; } set { _playerLevel = value; } }
    }
}
