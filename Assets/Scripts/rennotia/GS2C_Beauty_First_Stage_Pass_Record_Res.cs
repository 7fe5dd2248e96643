/*
 * Lists first-stage pass records: a required error code and one PassRecord message per entry. Each
 * record holds round, themeId, themeName and score, all required, so every entry carries all four.
 * Records keep wire order.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"GS2C_Beauty_First_Stage_Pass_Record_Res")]
    public class GS2C_Beauty_First_Stage_Pass_Record_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode { get { return _errorCode; } set { _errorCode = value; } }
        /// <summary>
        /// Records are appended in wire order; nothing here sorts them by round, so a caller that
        /// wants round order must sort.
        /// </summary>
        private readonly List<rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord> _record = new List<rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord>();
        [ProtoMember(2, Name=@"record", DataFormat=DataFormat.Default)]
        public List<rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord> record { get { return _record; } }

        /// <summary>
        /// Nested contract whose tags 1 to 4 are scoped to PassRecord and do not clash with the
        /// outer message's tags.
        /// </summary>
        [Serializable, ProtoContract(Name=@"PassRecord")]
        public class PassRecord
        {
            private int _round;
            [ProtoMember(1, IsRequired=true, Name=@"round", DataFormat=DataFormat.TwosComplement)]
            public int round { get { return _round; } set { _round = value; } }
            private int _themeId;
            [ProtoMember(2, IsRequired=true, Name=@"themeId", DataFormat=DataFormat.TwosComplement)]
            public int themeId { get { return _themeId; } set { _themeId = value; } }
            private string _themeName;
            /// <summary>
            /// themeName is required but is still a reference with no default value, so it is null
            /// until the deserializer assigns it.
            /// </summary>
            [ProtoMember(3, IsRequired=true, Name=@"themeName", DataFormat=DataFormat.Default)]
            public string themeName { get { return _themeName; } set { _themeName = value; } }
            private int _score;
            /// <summary>
            /// score is a required plain varint, so a zero score is written rather than omitted.
            /// </summary>
            [ProtoMember(4, IsRequired=true, Name=@"score", DataFormat=DataFormat.TwosComplement)]
            public int score { get { return _score; } set { _score = value; } }
        }
    }
}
