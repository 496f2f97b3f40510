/*
 * Declares an empty _Imports class whose protected Execute method does nothing.
 */
namespace MarkMyFile.Blazor;

public class _Imports
{
    protected void Execute()
    {
    }
}
