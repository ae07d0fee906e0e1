namespace SmartMathLibrary
{
    /// <summary>
    /// Interface of an inverse matrix.
    /// </summary>
    public interface IInverseMatrix
    {
    }
}
