using System;

namespace SmartMathLibrary.QuadPack
{
	public static class Dqk15iClass
	{
		/// <summary>
		/// Applies the 15-point Kronrod rule on (a,b) inside (0,1], returning the integral estimate
		/// and setting abserr, resabs and resasc.
		/// </summary>
		public static double G_K15I(HardRealFunction f, double boun, int inf, double a, double b,
						     ref double abserr, ref double resabs, ref double resasc)
		{

			double[] x = { 0.9914553711208126, 0.9491079123427585, 0.8648644233597691, 0.7415311855993945, 0.5860872354676911, 0.4058451513773972, 0.20778495500789848, 0.0 };
			double[] wgk = { 0.022935322010529224, 0.06309209262997856, 0.10479001032225019, 0.14065325971552592, 0.1690047266392679, 0.19035057806478542, 0.20443294007529889, 0.20948214108472782 };
			double[] wg = { 0.1294849661688697, 0.27970539148927664, 0.3818300505051189, 0.4179591836734694 };

			double[] fv1 = new double[8];
			double[] fv2 = new double[8];
			double absc, dhlgth, fc, fsum, fval1, fval2, absc1, absc2, center, reskh, resk, resg, result;
			// Caps inf at 1, so inf 1 or 2 gives +1, while a negative inf flips the mapping toward
			// minus infinity.
			double dinf = (1.0 < inf) ? 1.0 : inf;

			dhlgth = 0.5 * (b - a);
			center = 0.5 * (b + a);

			double tabsc1;
			// Substitution x = boun + dinf*(1-t)/t maps t in (0,1] onto the infinite range.
			// Example: boun 0, center 0.5 gives x = 1, and dividing by center squared (the
			// Jacobian) multiplies fc by 4.
			double bound = boun + dinf * (1.0 - center) / center;
			fc = f.SolveAt(bound);

			// For inf 2 the mirrored point is added so both tails feed the same node.
			if (inf == 2) fc = fc + f.SolveAt(-bound);

			reskh = fc / center / center;

			resg = reskh * wg[3];
			resk = reskh * wgk[7];

			resabs = Math.Abs(resk);

			for (int j = 0; j < 7; j++)
			{
				absc = dhlgth * x[j];
				absc1 = center - absc;
				absc2 = center + absc;
				tabsc1 = boun + dinf * (1.0 - absc1) / absc1;
				double tabsc2 = boun + dinf * (1.0 - absc2) / absc2;

				fval1 = f.SolveAt(tabsc1);
				fval2 = f.SolveAt(tabsc2);

				if (inf == 2)
				{
					fval1 = fval1 + f.SolveAt(-tabsc1);
					fval2 = fval2 + f.SolveAt(-tabsc2);
				}

				fval1 = fval1 / absc1 / absc1;
				fval2 = fval2 / absc2 / absc2;
				fv1[j] = fval1;
				fv2[j] = fval2;

				fsum = fval1 + fval2;

				// Odd j are the Gauss nodes, so only they feed the 7-point estimate resg; j/2
				// gives wg index 0..2, with the center taking wg[3].
				if ((j & 1) != 0)
				{				/* odd(j) */
					resg = resg + wg[j / 2] * fsum;
				}

				resk = resk + wgk[j] * fsum;

				resabs = resabs + wgk[j] * (Math.Abs(fval1) + Math.Abs(fval2));
			}
			/* end j */

			reskh = resk * 0.5;

			resasc = wgk[7] * Math.Abs(fc / center / center - reskh);

			for (int j = 0; j < 7; j++)
			{
				resasc = resasc + wgk[j] * (Math.Abs(fv1[j] - reskh) + Math.Abs(fv2[j] - reskh));
			}

			result = resk * dhlgth;		// result = Result of the G-K rule restricted to (a,b)
			resabs = resabs * dhlgth;			// resabs = Approximation to the integral of fabs()
			resasc = resasc * dhlgth;			// resasc = Approximation to the integral of fabs()- result

			abserr = Math.Abs((resk - resg) * dhlgth);
			// abserr = estimate of the modulus of the absolute error

			if (resasc != 0.0 && abserr != 0.0)
			{
				abserr = resasc * Math.Min(1.0, Math.Pow((200.0 * abserr / resasc), 1.5));
			}

			if (resabs > Double.NegativeInfinity)
			{
				abserr = (2.220446049250313e-16 * 50 * resabs > abserr) ? 2.220446049250313e-16 * 50 * resabs : abserr;
			}

			return (result);
		}

	}
}
