/*
 * A protobuf-net response contract whose sole member is a required errorCode at tag 1. It is
 * always serialized, including 0, as a varint.
 */
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "GS2C_Battle_Log_View_Res")]
    public class GS2C_Battle_Log_View_Res
    {
        private int _errorCode;

        /// <summary>空构造函数</summary>
        public GS2C_Battle_Log_View_Res() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    }
}
