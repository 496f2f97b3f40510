using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace MarkMyFile.Blazor;

/// <summary>
/// Eine einzelne Anmerkung (Freihand, Text, Pfeil, Stempel, Markierung).
/// </summary>
public class Anmerkung
{
    /// <summary>
    /// Eindeutige ID der Anmerkung.
    /// </summary>
    public Guid Id { get; set; } = Guid.NewGuid();

    /// <summary>
    /// Typ der Anmerkung.
    /// </summary>
    public AnmerkungsTyp Typ { get; set; }

    /// <summary>
    /// Seitenzahl im PDF (1-basiert).
    /// </summary>
    public int Seite { get; set; } = 1;

    /// <summary>
    /// X-Position in Prozent (0-100, relativ zur Seitenbreite).
    /// </summary>
    public double X { get; set; }

    /// <summary>
    /// Y-Position in Prozent (0-100, relativ zur Seitenhöhe).
    /// </summary>
    public double Y { get; set; }

    /// <summary>
    /// Text der Anmerkung (nur für Typ "text").
    /// </summary>
    public string? Text { get; set; }

    /// <summary>
    /// Schriftgröße in Pixel (Standard: 28).
    /// </summary>
    public double SchriftGroesse { get; set; } = 28;

    /// <summary>
    /// Farbe als Hex-String (z.B. "#dc2626").
    /// </summary>
    public string Farbe { get; set; } = "#dc2626";

    /// <summary>
    /// Linienstärke in Pixel (nur für Freihand und Pfeil).
    /// </summary>
    public double StrichStaerke { get; set; } = 3;

    /// <summary>
    /// Punkte-String für Freihand: "x1,y1 x2,y2 ..." (Prozent-Koordinaten).
    /// </summary>
    public string? Punkte { get; set; }

    /// <summary>
    /// X2-Position in Prozent (nur für Pfeil).
    /// </summary>
    public double X2 { get; set; }

    /// <summary>
    /// Y2-Position in Prozent (nur für Pfeil).
    /// </summary>
    public double Y2 { get; set; }

    /// <summary>
    /// Sichtbarkeit der Anmerkung.
    /// </summary>
    public bool Sichtbar { get; set; } = true;

    /// <summary>
    /// Zeitstempel der Erstellung.
    /// </summary>
    public DateTime ErstelltAm { get; set; } = DateTime.Now;

    /// <summary>
    /// ID der Stempel-Gruppe (für zusammengehörige mehrere Anmerkungen pro Stempel).
    /// </summary>
    public Guid? GruppenId { get; set; }

    /// <summary>
    /// Name der Stempel-Gruppe (z.B. "RECHNUNG", "GRÜN").
    /// </summary>
    public string? GruppenName { get; set; }

    /// <summary>
    /// Benutzername des Erstellers (für Anzeige im Popup).
    /// </summary>
    public string? ErstelltVon { get; set; }
}
