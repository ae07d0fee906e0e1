namespace SmartMathLibrary.RandomNumberGenerator
{
    /// <summary>
    /// Represents the base of all seeded random generators.
    /// </summary>
    public abstract class AbstractRandomGenerator
    {
        #region Fields

        private readonly uint seed;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new random generator with the given seed.
        /// </summary>
        /// <param name="seed">The seed value.</param>
        protected AbstractRandomGenerator(uint seed)
        {
            this.seed = seed;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the seed of the generator.
        /// </summary>
        public uint Seed
        {
            get { return this.seed; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets the next random value.
        /// </summary>
        /// <returns>A random value.</returns>
        public abstract int Next();

        /// <summary>
        /// Gets the next random value up to the given maximum.
        /// </summary>
        /// <param name="maxValue">The maximum random value.</param>
        /// <returns>A random value.</returns>
        public abstract int Next(int maxValue);

        /// <summary>
        /// Gets the next random value in the given range.
        /// </summary>
        /// <param name="minValue">The minimum random value.</param>
        /// <param name="maxValue">The maximum random value.</param>
        /// <returns>A random value.</returns>
        public abstract int Next(int minValue, int maxValue);

        /// <summary>
        /// Gets a random value between 0 and 1.
        /// </summary>
        /// <returns>The random value.</returns>
        public abstract double NextDouble();

        #endregion
    }
}
