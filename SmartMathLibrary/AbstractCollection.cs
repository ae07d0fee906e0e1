namespace SmartMathLibrary
{
    /// <summary>
    /// Represents the base of the library's collections.
    /// </summary>
    public abstract class AbstractCollection
    {
    }
}
