/*
 * Checks the MySerialize5 protobuf model and, apart from messages, the AccountType enum written on
 * its own. For the enum, the bytes must equal those from a fresh RuntimeTypeModel and read back to
 * the same value.
 */
using System.Linq;
using ProtoBuf.Meta;
using Xunit;
using AccountType = rennotia.Login_Req.AccountType;

public class ProtocolModel5Tests
{
    class DerivedCodeActive : rennotia.Code_Active_Res { }

    [Fact]
    public void MySerialize5_round_trips_every_known_type() => ModelCheck.RoundTripAll(new MySerialize5());

    [Fact]
    public void MySerialize5_round_trips_the_AccountType_enum()
    {
        var model = new MySerialize5();
        // Two values are tried, the default and 3. Each is written as field 1 varint, so for 3 the
        // bytes are 0x08 0x03; the single-byte form holds because both values are under 128.
        foreach (var v in new[] { default(AccountType), (AccountType)3 })
        {
            var bytes = ModelCheck.Write(model, v);
            // A new RuntimeTypeModel.Create() serves as the reference, so the model must match the
            // library's own output byte for byte.
            Assert.Equal(ModelCheck.Write(RuntimeTypeModel.Create(), v), bytes);
            Assert.Equal(new byte[] { 0x08, (byte)v }, bytes);
            Assert.Equal(v, ModelCheck.Read(model, bytes, typeof(AccountType)));
        }
    }

    [Fact]
    public void MySerialize5_refuses_a_subtype_and_skips_unknown_fields()
    {
        ModelCheck.RefusesSubtype(new MySerialize5(), new DerivedCodeActive());
        ModelCheck.SkipsUnknownField(new MySerialize5(), typeof(rennotia.Code_Redeem_Res));
        ModelCheck.SkipsUnknownField(new MySerialize5(), typeof(rennotia.C2GS_Update_Role_Girl_Name_Req));
    }
}
