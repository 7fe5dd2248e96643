/*
 * Declares a protobuf-net response with a required errorCode and two optional ints, restPoint and
 * lableId, each defaulting to 0.
 */
namespace rennotia {
    using System;
    using System.ComponentModel;
    using global::ProtoBuf;
    
    
    [Serializable, ProtoContract(Name="GS2C_Completed_Rest_Event_Res")]
    public class GS2C_Completed_Rest_Event_Res {
        
        private int _errorCode;
        
        /// <summary>
        /// Initializers match the DefaultValue attributes, so decoding a message that omits tag 2
        /// or 3 leaves these fields at 0.
        /// </summary>
        private int _restPoint = 0;
        
        private int _lableId = 0;
        
        [ProtoMember(1, IsRequired=true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode {
            get {
                return this._errorCode;
            }
            set {
                this._errorCode = value;
            }
        }
        
        [DefaultValue(0), ProtoMember(2, IsRequired=false, Name="restPoint", DataFormat=DataFormat.TwosComplement)]
        public int restPoint {
            get {
                return this._restPoint;
            }
            set {
                this._restPoint = value;
            }
        }
        
        /// <summary>
        /// Tag 3 identifies this field on the wire and Name only labels it, so renaming the
        /// property leaves decoding intact while renumbering the tag breaks it on the other side.
        /// </summary>
        [DefaultValue(0), ProtoMember(3, IsRequired=false, Name="lableId", DataFormat=DataFormat.TwosComplement)]
        public int lableId {
            get {
                return this._lableId;
            }
            set {
                this._lableId = value;
            }
        }
    }
}
