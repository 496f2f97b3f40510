/*
 * Registers MarkMyFile by building one options object, letting the optional callback adjust it,
 * then adding it as a singleton.
 */
using Microsoft.Extensions.DependencyInjection;

namespace MarkMyFile.Blazor;

public static class MarkMyFileExtensions
{
    /// <summary>
    /// MarkMyFile-Annotationssystem registrieren.
    /// </summary>
    public static IServiceCollection AddMarkMyFile(
        this IServiceCollection services,
        Action<MarkMyFileOptionen>? konfiguriere = null)
    {
        var optionen = new MarkMyFileOptionen();
        // With no callback, the options keep their declared defaults.
        konfiguriere?.Invoke(optionen);

        services.AddSingleton(optionen);

        return services;
    }
}
