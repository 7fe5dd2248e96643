/*
 * Checks the MySerialize9 protobuf model, with a closer look at the chest reply's treasure-type
 * enum, which is tested both inside the message and as a standalone value.
 */
using rennotia;
using Xunit;

public class ProtocolModel9Tests
{
    class DerivedRankInfo : GS2C_Rank_Info_Res { }

    [Fact]
    public void MySerialize9_round_trips_every_known_type() => ModelCheck.RoundTripAll(new MySerialize9());

    [Fact]
    public void MySerialize9_round_trips_the_treasure_type_field()
    {
        var model = new MySerialize9();
        // Every declared enum value is tried. Each must read back unchanged from the reply, and
        // the reply's bytes must equal a fresh RuntimeTypeModel's.
        foreach (GS2C_Random_Copy_Chest_Res.FallGroupTreasureType t in System.Enum.GetValues(typeof(GS2C_Random_Copy_Chest_Res.FallGroupTreasureType)))
        {
            var chest = new GS2C_Random_Copy_Chest_Res { errorCode = 10000, fallGroupTreasureType = t };
            var bytes = ModelCheck.Write(model, chest);
            Assert.Equal(t, ((GS2C_Random_Copy_Chest_Res)ModelCheck.Read(model, bytes, typeof(GS2C_Random_Copy_Chest_Res))).fallGroupTreasureType);
            Assert.Equal(ModelCheck.Write(ProtoBuf.Meta.RuntimeTypeModel.Create(), chest), bytes);
            // The enum is also written as a top-level value and read back as the enum type rather
            // than the message type.
            Assert.Equal(t, ModelCheck.Read(model, ModelCheck.Write(model, t), typeof(GS2C_Random_Copy_Chest_Res.FallGroupTreasureType)));
        }
    }

    [Fact]
    public void MySerialize9_refuses_a_subtype_and_skips_unknown_fields()
    {
        ModelCheck.RefusesSubtype(new MySerialize9(), new DerivedRankInfo());
        ModelCheck.SkipsUnknownField(new MySerialize9(), typeof(GS2C_Raid_Stop_Res));
    }
}
