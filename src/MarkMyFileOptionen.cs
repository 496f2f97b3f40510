namespace MarkMyFile.Blazor;

/// <summary>
/// Konfigurationsoptionen für MarkMyFile.
/// </summary>
public class MarkMyFileOptionen
{
    /// <summary>
    /// Standard-Farbe für neue Anmerkungen.
    /// </summary>
    public string StandardFarbe { get; set; } = "#dc2626";
}
