using System;

using SmartMathLibrary.InternalRoutines;



namespace SmartMathLibrary.RandomNumberGenerator

{

    /// <summary>

    /// Represents a random generator based on the Ziggurat algorithm.

    /// </summary>

    public class ZigguratREXPRandomGenerator : AbstractRandomGenerator

    {

        #region Fields

        private readonly ZigguratRandomRoutine baseRoutine;

        #endregion

        #region Constructors

        /// <summary>

        /// Creates a new random generator by the Ziggurat algorithm.

        /// </summary>

        public ZigguratREXPRandomGenerator()

            : base((uint)DateTime.Now.Millisecond)

        {

            // The routine is seeded right after creation, before any value can be drawn.
            this.baseRoutine = new ZigguratRandomRoutine();

            // The seed comes from DateTime.Now.Millisecond, so it lies between 0 and 999.
            // Generators seeded with the same millisecond value produce the same sequence.
            this.baseRoutine.Zigset(this.Seed);

        }
        /// <summary>

        /// Creates a new random generator by the given seed and by the Ziggurat algorithm.

        /// </summary>

        /// <param name="seed">The seed value.</param>

        public ZigguratREXPRandomGenerator(uint seed)

            : base(seed)

        {

            this.baseRoutine = new ZigguratRandomRoutine();

            this.baseRoutine.Zigset(seed);

        }



        #endregion



        #region Methods

        /// <summary>

        /// Gets the next random value.

        /// </summary>

        /// <returns>A random value.</returns>

        public override int Next()

        {

            // Through Next(min, max), the result ranges from 0 to 32768 inclusive.
            return this.Next(0, 32768);

        }



        /// <summary>

        /// Gets the next mendom value.

        /// </summary>

        /// <param name="maxValue">The maximum random value.</param>

        /// <returns>A random value.</returns>

        public override int Next(int maxValue)

        {

            return this.Next(0, maxValue);

        }



        /// <summary>

        /// Gets the next mendom value.

        /// </summary>

        /// <param name="minValue">The minimum random value.</param>

        /// <param name="maxValue">The maximum random value.</param>

        /// <returns>A random value.</returns>

        public override int Next(int minValue, int maxValue)

        {

            // Reversed bounds are swapped, so Next(6, 1) behaves like Next(1, 6).
            if (minValue > maxValue)

            {

                int tempValue = maxValue;

                maxValue = minValue;

                minValue = tempValue;

            }



            // Both bounds are inclusive, because NextDouble is below 1. With min 1 and max 6, r =
            // 0 gives 1 and r = 0.99 gives floor(6.94) = 6.
            return (int)Math.Floor((((maxValue - minValue) + 1) * this.NextDouble()) + minValue);

        }



        /// <summary>

        /// Gets a random value between 0 and 1.

        /// </summary>

        /// <returns>The random value in a given range.</returns>

        public override double NextDouble()

        {

            double random = this.baseRoutine.Efix();



            // Only the fractional part of the routine's value is used, and its sign is dropped.
            // For example, -2.75 gives 0.75, so the result lies in [0, 1).
            return Math.Abs(random - Math.Truncate(random));

        }

        #endregion



    }

}
