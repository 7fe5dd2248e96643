/*
 * Checks the MySerialize10 protobuf model with the shared ModelCheck helpers: every known type
 * round-trips, a subclass is refused, unknown fields are skipped, and a packed repeated field is
 * read.
 */
using Xunit;

public class ProtocolModel10Tests
{
    /// <summary>
    /// An empty subclass, present only so the model can be shown to refuse a type it was not built
    /// for.
    /// </summary>
    class DerivedTaskComplete : rennotia.GS2C_Task_Complete_Res { }

    [Fact]
    public void MySerialize10_round_trips_every_known_type() => ModelCheck.RoundTripAll(new MySerialize10());

    [Fact]
    public void MySerialize10_refuses_a_subtype_and_skips_unknown_fields()
    {
        ModelCheck.RefusesSubtype(new MySerialize10(), new DerivedTaskComplete());
        ModelCheck.SkipsUnknownField(new MySerialize10(), typeof(rennotia.GS2C_Task_Complete_Res));
        ModelCheck.SkipsUnknownField(new MySerialize10(), typeof(rennotia.Company_Info));
    }

    [Fact]
    public void MySerialize10_reads_packed_repeated_ints()
    {
        // field 2 (taskIds) as one packed block [3, 300] after errorCode 10000
        var bytes = new byte[] { 0x08, 0x90, 0x4E, 0x12, 0x03, 0x03, 0xAC, 0x02 };
        var res = (rennotia.GS2C_Task_GetCompleted_Res)ModelCheck.Read(new MySerialize10(), bytes, typeof(rennotia.GS2C_Task_GetCompleted_Res));
        Assert.Equal(10000, res.errorCode);
        Assert.Equal(new[] { 3, 300 }, res.taskIds);
    }
}
