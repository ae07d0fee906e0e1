/*
 * A LinearFunction with no added behaviour; its constructors only forward to the base.
 */
namespace SmartMathLibrary.Statistics
{
    public class LinearTrendFunction:LinearFunction
    {
        public LinearTrendFunction(double m, double n)
            : base(m, n)
        {
        }

        public LinearTrendFunction(LinearTrendFunction function)
            : base(function)
        {
        }
    }
}
