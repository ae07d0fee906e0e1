using System;

namespace SmartMathLibrary.InternalRoutines
{
    /// <summary>
    /// Draws exponential variates by the ziggurat method of Marsaglia and Tsang (2000) with 256
    /// layers, on the 3-shift-register generator SHR3.
    /// </summary>
    public class ZigguratRandomRoutine
    {
        #region Fields

        private uint jsr;
        private readonly uint[] ke = new uint[256];
        private readonly double[] we = new double[256];
        private readonly double[] fe = new double[256];

        #endregion

        #region Methods

        /// <summary>
        /// Seeds the generator and builds the exponential tables.
        /// </summary>
        /// <param name="seed">The seed value.</param>
        public void Zigset(uint seed)
        {
            const double m2 = 4294967296.0;
            double de = 7.697117470131487;
            double te = de;
            const double ve = 3.949659822581572e-3;
            double q = ve / Math.Exp(-de);

            this.jsr = 123456789 ^ seed;
            this.ke[0] = (uint)((de / q) * m2);
            this.ke[1] = 0;
            this.we[0] = q / m2;
            this.we[255] = de / m2;
            this.fe[0] = 1.0;
            this.fe[255] = Math.Exp(-de);

            for (int i = 254; i >= 1; i--)
            {
                de = -Math.Log(ve / de + Math.Exp(-de));
                this.ke[i + 1] = (uint)((de / te) * m2);
                te = de;
                this.fe[i] = Math.Exp(-de);
                this.we[i] = de / m2;
            }
        }

        /// <summary>
        /// Gets the next exponentially distributed value with mean 1.
        /// </summary>
        /// <returns>The random value.</returns>
        public double Efix()
        {
            uint jz = this.Shr3();
            int iz = (int)(jz & 255);

            if (jz < this.ke[iz])
            {
                return jz * this.we[iz];
            }

            while (true)
            {
                if (iz == 0)
                {
                    return 7.69711 - Math.Log(this.Uni());
                }

                double x = jz * this.we[iz];

                if (this.fe[iz] + this.Uni() * (this.fe[iz - 1] - this.fe[iz]) < Math.Exp(-x))
                {
                    return x;
                }

                jz = this.Shr3();
                iz = (int)(jz & 255);

                if (jz < this.ke[iz])
                {
                    return jz * this.we[iz];
                }
            }
        }

        private uint Shr3()
        {
            uint jz = this.jsr;

            this.jsr ^= this.jsr << 13;
            this.jsr ^= this.jsr >> 17;
            this.jsr ^= this.jsr << 5;

            return unchecked(jz + this.jsr);
        }

        private double Uni()
        {
            return 0.5 + (int)this.Shr3() * 0.2328306e-9;
        }

        #endregion
    }
}
