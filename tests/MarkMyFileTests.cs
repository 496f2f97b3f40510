/*
 * Uses xUnit to check three things: AddMarkMyFile applies a configuration delegate and registers
 * one shared options instance, it keeps "#dc2626" when no delegate is given, and a StempelVorlage
 * with its elements survives a System.Text.Json round trip.
 */
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace MarkMyFile.Blazor.Tests;

public class MarkMyFileTests
{
    [Fact]
    public void AddMarkMyFile_RegistriertKonfigurierteOptionenAlsSingleton()
    {
        var anbieter = new ServiceCollection()
            .AddMarkMyFile(o => o.StandardFarbe = "#2563eb")
            .BuildServiceProvider();

        var optionen = anbieter.GetRequiredService<MarkMyFileOptionen>();

        Assert.Equal("#2563eb", optionen.StandardFarbe);
        // Assert.Same needs both resolutions to return one instance, so a transient registration
        // would fail here.
        Assert.Same(optionen, anbieter.GetRequiredService<MarkMyFileOptionen>());
    }

    [Fact]
    public void AddMarkMyFile_OhneKonfiguration_BehaeltStandardFarbe()
    {
        var anbieter = new ServiceCollection().AddMarkMyFile().BuildServiceProvider();

        Assert.Equal("#dc2626", anbieter.GetRequiredService<MarkMyFileOptionen>().StandardFarbe);
    }

    [Fact]
    public void StempelVorlage_Uebersteht_JsonRundreise()
    {
        var vorlage = new StempelVorlage
        {
            Name = "RECHNUNG",
            Elemente =
            {
                new Anmerkung { Typ = AnmerkungsTyp.Text, X = 0.1, Y = 0.2, Text = "RECHNUNG" },
                new Anmerkung { Typ = AnmerkungsTyp.Pfeil, X = 0.1, Y = 0.8, X2 = 0.9, Y2 = 0.8 }
            }
        };

        // The null-forgiving operator is sound because Deserialize yields null only for a JSON
        // null literal, which serializing this object never produces.
        var kopie = JsonSerializer.Deserialize<StempelVorlage>(JsonSerializer.Serialize(vorlage))!;

        Assert.Equal("RECHNUNG", kopie.Name);
        // The sequences are compared element by element, so element order must survive the round
        // trip.
        Assert.Equal([AnmerkungsTyp.Text, AnmerkungsTyp.Pfeil], kopie.Elemente.Select(e => e.Typ));
        Assert.Equal((0.1, 0.2, "RECHNUNG"), (kopie.Elemente[0].X, kopie.Elemente[0].Y, kopie.Elemente[0].Text));
        // The doubles are compared exactly; this holds because System.Text.Json writes doubles in
        // round-trippable form.
        Assert.Equal((0.1, 0.8, 0.9, 0.8), (kopie.Elemente[1].X, kopie.Elemente[1].Y, kopie.Elemente[1].X2, kopie.Elemente[1].Y2));
    }
}
