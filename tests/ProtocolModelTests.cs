/*
 * Checks the MySerialize6 and MySerialize11 protobuf models: each round-trips every known type,
 * refuses a subclass of one of its messages, and skips an unknown field in that same message.
 */
using Xunit;

public class ProtocolModelTests
{
    class DerivedLoginChallenge : rennotia.LS2C_Login_Challenge_Res { }
    class DerivedCreatePlayer : rennotia.Create_Player_Res { }

    [Fact]
    public void MySerialize6_round_trips_every_known_type() => ModelCheck.RoundTripAll(new MySerialize6());

    [Fact]
    public void MySerialize11_round_trips_every_known_type() => ModelCheck.RoundTripAll(new MySerialize11());

    [Fact]
    public void Models_refuse_a_subtype_and_skip_unknown_fields()
    {
        ModelCheck.RefusesSubtype(new MySerialize6(), new DerivedCreatePlayer());
        ModelCheck.RefusesSubtype(new MySerialize11(), new DerivedLoginChallenge());
        ModelCheck.SkipsUnknownField(new MySerialize6(), typeof(rennotia.Create_Player_Res));
        ModelCheck.SkipsUnknownField(new MySerialize11(), typeof(rennotia.LS2C_Login_Challenge_Res));
    }
}
