/*
 * Checks the MySerialize7 and MySerialize8 protobuf models with the shared ModelCheck helpers.
 * Each model gets its own subclass for the refusal check, and model 8 also gets one exact
 * encoding.
 */
using Xunit;

public class ProtocolModel7and8Tests
{
    class DerivedSweep : rennotia.GS2C_Battle_Sweep_Res { }
    /// <summary>
    /// A nested message type, so the refusal is also checked for a type declared inside another
    /// message.
    /// </summary>
    class DerivedFlowerpot : rennotia.GS2C_Flowerpot_List_Res.Flowerpot { }

    [Fact]
    public void MySerialize7_round_trips_every_known_type() => ModelCheck.RoundTripAll(new MySerialize7());

    [Fact]
    public void MySerialize8_round_trips_every_known_type() => ModelCheck.RoundTripAll(new MySerialize8());

    [Fact]
    public void Models_7_and_8_refuse_a_subtype_and_skip_unknown_fields()
    {
        ModelCheck.RefusesSubtype(new MySerialize7(), new DerivedSweep());
        ModelCheck.RefusesSubtype(new MySerialize8(), new DerivedFlowerpot());
        ModelCheck.SkipsUnknownField(new MySerialize7(), typeof(rennotia.GS2C_Battle_Sweep_Res));
        ModelCheck.SkipsUnknownField(new MySerialize8(), typeof(rennotia.GS2C_Flowerpot_List_Res));
    }

    [Fact]
    public void Information_reply_writes_only_errorCode_when_the_rest_is_zero()
    {
        // A new reply has every field at its default, yet errorCode is still written as field 1
        // varint with value 0, giving 0x08 0x00, while nothing else is written.
        Assert.Equal(new byte[] { 0x08, 0x00 }, ModelCheck.Write(new MySerialize8(), new rennotia.GS2C_Information_Res()));
    }
}
