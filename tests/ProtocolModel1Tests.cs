/*
 * Checks the MySerialize1 protobuf model: every known type round-trips, a subclass of Shop_Goods
 * is refused, and two message types skip a field they do not know.
 */
using Xunit;

public class ProtocolModel1Tests
{
    class DerivedShopGoods : rennotia.Shop_Goods { }

    [Fact]
    public void MySerialize1_round_trips_every_known_type() => ModelCheck.RoundTripAll(new MySerialize1());

    [Fact]
    public void MySerialize1_refuses_a_subtype_and_skips_unknown_fields()
    {
        ModelCheck.RefusesSubtype(new MySerialize1(), new DerivedShopGoods());
        ModelCheck.SkipsUnknownField(new MySerialize1(), typeof(rennotia.Player_Role));
        ModelCheck.SkipsUnknownField(new MySerialize1(), typeof(rennotia.C2GS_Battle_Result_Req));
    }
}
