/*
 * A protobuf-net response contract with a single required errorCode at tag 1. The code is written
 * even when 0, so the encoded message always contains that field.
 */
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "GS2C_Battle_Log_PlayBack_Res")]
    public class GS2C_Battle_Log_PlayBack_Res
    {
        private int _errorCode;

        /// <summary>空构造函数</summary>
        public GS2C_Battle_Log_PlayBack_Res() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    }
}
