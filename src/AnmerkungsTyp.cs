namespace MarkMyFile.Blazor;

/// <summary>
/// Art einer Anmerkung.
/// </summary>
public enum AnmerkungsTyp
{
    Freihand,
    Text,
    Pfeil,
    Stempel,
    Markierung
}
