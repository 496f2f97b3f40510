namespace MarkMyFile.Blazor;

/// <summary>
/// Vordefinierter Stempel — wird beim Aufziehen erzeugt.
/// Koordinaten sind relativ (0..1), werden beim Aufziehen skaliert.
/// </summary>
public class StempelVorlage
{
    /// <summary>
    /// Name der Vorlage (zur Anzeige im Popup und als Gruppen-Name).
    /// </summary>
    public string Name { get; set; } = "";

    /// <summary>
    /// Erzeugte Anmerkungen (relativ, X/Y 0..1 bezogen auf Bounding-Box).
    /// </summary>
    public List<Anmerkung> Elemente { get; set; } = new();
}
