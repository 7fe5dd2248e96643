namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Request body with one required on/off switch under tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2GS_Vip_Func_Switch_Req")]
    public class C2GS_Vip_Func_Switch_Req
    {
        /// <summary>
        /// Required, so false is still written as 08 00 rather than being dropped.
        /// </summary>
        private bool _funcSwitch;
        [ProtoMember(1, IsRequired=true, Name=@"funcSwitch", DataFormat=DataFormat.Default)]
        public bool funcSwitch { get { return _funcSwitch; } set { _funcSwitch = value; } }
    }
}
