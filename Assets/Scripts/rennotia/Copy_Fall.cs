/*
 * Holds four optional int values as a protobuf-net contract that GS2C_Copy_Fall_Res embeds through
 * its copyFall property. Every field defaults to 0 in both its initializer and its DefaultValue,
 * so only non-zero values reach the wire.
 */
namespace rennotia {
    using System;
    using System.ComponentModel;
    using global::ProtoBuf;
    
    
    [Serializable, ProtoContract(Name="Copy_Fall")]
    public class Copy_Fall {
        
        private int _money = 0;
        
        private int _contribution = 0;
        
        private int _technology = 0;
        
        private int _addFleetExp = 0;
        
        /// <summary>
        /// With all four fields at 0 the message body is zero bytes; setting only money to 150
        /// yields key 8 followed by the two-byte varint for 150, three bytes in total.
        /// </summary>
        [DefaultValue(0), ProtoMember(1, IsRequired=false, Name="money", DataFormat=DataFormat.TwosComplement)]
        public int money {
            get {
                return this._money;
            }
            set {
                this._money = value;
            }
        }
        
        [DefaultValue(0), ProtoMember(2, IsRequired=false, Name="contribution", DataFormat=DataFormat.TwosComplement)]
        public int contribution {
            get {
                return this._contribution;
            }
            set {
                this._contribution = value;
            }
        }
        
        [DefaultValue(0), ProtoMember(3, IsRequired=false, Name="technology", DataFormat=DataFormat.TwosComplement)]
        public int technology {
            get {
                return this._technology;
            }
            set {
                this._technology = value;
            }
        }
        
        [DefaultValue(0), ProtoMember(4, IsRequired=false, Name="addFleetExp", DataFormat=DataFormat.TwosComplement)]
        public int addFleetExp {
            get {
                return this._addFleetExp;
            }
            set {
                this._addFleetExp = value;
            }
        }
    }
}
