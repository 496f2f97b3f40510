/*
 * Registers the MarkMyFile services, optionally overriding the standard colour with the first
 * command-line argument, then resolves the options, builds a two-element stamp template in that
 * colour and prints it as indented JSON.
 */
using System.Text.Json;
using MarkMyFile.Blazor;
using Microsoft.Extensions.DependencyInjection;

// Wie eine Host-App: registrieren, Optionen holen, Stempel-Vorlage erzeugen und als JSON ausgeben.
var dienste = new ServiceCollection();
// args[0] is taken as the colour string verbatim, with no format check on this path.
dienste.AddMarkMyFile(args.Length > 0 ? o => o.StandardFarbe = args[0] : null);

var optionen = dienste.BuildServiceProvider().GetRequiredService<MarkMyFileOptionen>();

var vorlage = new StempelVorlage
{
    Name = "RECHNUNG",
    Elemente =
    {
        new Anmerkung { Typ = AnmerkungsTyp.Text, X = 0.1, Y = 0.2, Text = "RECHNUNG", Farbe = optionen.StandardFarbe },
        new Anmerkung { Typ = AnmerkungsTyp.Pfeil, X = 0.1, Y = 0.8, X2 = 0.9, Y2 = 0.8, Farbe = optionen.StandardFarbe }
    }
};

Console.WriteLine(JsonSerializer.Serialize(vorlage, new JsonSerializerOptions { WriteIndented = true }));
