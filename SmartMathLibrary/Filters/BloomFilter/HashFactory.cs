using System;

namespace SmartMathLibrary.Filters.BloomFilter
{
		/// <summary>
		/// Summary description for HashFactory.
		/// </summary>
		public static class HashFactory
		{
				/// <summary>
				/// Additive Unsigned Long hash.
				/// Some characteristics of this hash are:
				/// - Not sensitive to the location of the characters so collisions may occur
				/// - Will not produce high bits
				/// </summary>
				/// <param name="value">
				/// The String value of which the hash has to be calculated.
				/// </param>
				/// <returns>
				/// The unsigned long hash.
				/// </returns>
				public static ulong AdditiveHash(string value)
				{
						// Every hash in this class rejects null, and an empty string yields the
						// initial value: 0 here, or the length 0 for the rotating hash.
						if (value == null)
						{
								throw new ArgumentNullException("value");
						}

						ulong hash = 0;

						for(int i = 0; i < value.Length; i++) 
						{
								// Summing char codes makes the result order-independent: "ab" and
								// "ba" both give 97 + 98 = 195.
								hash = hash + value[i];
						}
					
						// The modulus keeps the result below 2166136261, so it fits in 32 bits.
						return hash % 2166136261; 
				}

				/// <summary>
				/// Rotating Unsigned Long hash.
				/// Some characteristics of this hash are:
				/// - Sensitive to the location of the characters
				/// </summary>
				/// <param name="value">
				/// The String value of which the hash has to be calculated.
				/// </param>
				/// <returns>
				/// The unsigned long hash.
				/// </returns>
				public static ulong RotatingHash(string value)
				{
						if (value == null)
						{
								throw new ArgumentNullException("value");
						}

						// Seeding with the length makes strings of different lengths start from
						// different states.
						ulong hash = (ulong)value.Length;

						for(int i = 0; i < value.Length; i++) 
						{
								// Shifts bind tighter than ^, so this is (hash << 4) ^ (hash >>
								// 28) ^ char. On a 64-bit ulong the >> 28 does not wrap the top
								// nibble back around as a 32-bit rotate would.
								hash = ( hash << 4 ^ hash >> 28 ^ value[i] );
						}
			
						// As in the additive hash, the result is reduced below 2166136261.
						return hash % 2166136261; 
				}

				/// <summary>
				/// One At A Time Unsigned Long hash.
				/// This hash function is considered to be very good.
				/// Some characteristics of this hash are:
				/// - Sensitive to the location of the characters
				/// - Generally high values
				/// </summary>
				/// <param name="value">
				/// The String value of which the hash has to be calculated.
				/// </param>
				/// <returns>
				/// The unsigned long hash.
				/// </returns>
				public static ulong OneAtATimeHash(string value)
				{
						if (value == null)
						{
								throw new ArgumentNullException("value");
						}

						ulong hash = 0;

						for(int i = 0; i < value.Length; i++) 
						{
								// The mixing steps run in unchecked ulong arithmetic, so
								// overflowing high bits are silently dropped.
								hash = hash + value[i];
								hash = hash + (hash<<10);
								hash = hash ^ (hash>>6);
						}

						// The final avalanche runs once after the loop, so even a single character
						// spreads into high bits.
						hash = hash + (hash<<3);
						hash = hash ^ (hash>>11);
						hash = hash + (hash<<15);

						return hash; 
				}

				/// <summary>
				/// BP unsigned Long hash.
				/// Some characteristics of this hash are:
				/// - Sensitive to the location of the characters
				/// </summary>
				/// <param name="value">
				/// The String value of which the hash has to be calculated.
				/// </param>
				/// <returns>
				/// The unsigned long hash.
				/// </returns>
				public static ulong BPHash(string value)
				{
						if (value == null)
						{
								throw new ArgumentNullException("value");
						}

						ulong hash = 0;

						for(int i = 0; i < value.Length; i++) 
						{
								// Each character shifts earlier ones left by 7 bits, so after
								// about nine characters the first one is shifted entirely out of
								// the 64-bit value.
								hash = hash<<7 ^ value[i];
						}

						return hash; 
				}

				/// <summary>
				/// FNV unsigned Long hash.
				/// Some characteristics of this hash are:
				/// - Sensitive to the location of the characters
				/// - Is not considered to be 'bad'
				/// </summary>
				/// <param name="value">
				/// The String value of which the hash has to be calculated.
				/// </param>
				/// <returns>
				/// The unsigned long hash.
				/// </returns>
				public static ulong FNVHash(string value)
				{
						if (value == null)
						{
								throw new ArgumentNullException("value");
						}

						ulong hash = 0;

						for(int i = 0; i < value.Length; i++) 
						{
								// The multiply comes before the xor, and hash starts at 0, so the
								// first character enters a zero state. Only from the second
								// character on is the product nonzero.
								hash = hash * 2166136261;
								hash ^= value[i];
						}

						return hash; 
				}

				/// <summary>
				/// SDBM unsigned Long hash.
				/// Some characteristics of this hash are:
				/// - Sensitive to the location of the characters
				/// - This algorithm is said to be the best algorithm found by the author of SDBM
				/// Used by SDBM, GNU's gawk, and STL
				/// </summary>
				/// <param name="value">
				/// The String value of which the hash has to be calculated.
				/// </param>
				/// <returns>
				/// The unsigned long hash.
				/// </returns>
				public static ulong SDBMHash(string value)
				{
						if (value == null)
						{
								throw new ArgumentNullException("value");
						}

						ulong hash = 0;

						for(int i = 0; i < value.Length; i++) 
						{
								// (hash << 6) + (hash << 16) - hash equals hash * 65599, computed
								// with shifts; it wraps modulo 2^64.
								hash = (value[i] + (hash<<6) + (hash << 16) - hash);
						}

						return hash; 
				}

				/// <summary>
				/// Shift-Add-Xor unsigned Long hash.
				/// Some characteristics of this hash are:
				/// - Sensitive to the location of the characters
				/// - Is not considered to be 'bad'
				/// </summary>
				/// <param name="value">
				/// The String value of which the hash has to be calculated.
				/// </param>
				/// <returns>
				/// The unsigned long hash.
				/// </returns>
				public static ulong SAXHash(string value)
				{
						if (value == null)
						{
								throw new ArgumentNullException("value");
						}

						ulong hash = 0;

						for(int i = 0; i < value.Length; i++) 
						{
								hash ^= ((hash << 5) + (hash >> 2) + value[i]);
						}

						return hash; 
				}

				/// <summary>
				/// Bernstein's lowercase hash.
				/// Some characteristics of this hash are:
				/// - Sensitive to the location of the characters
				/// </summary>
				/// <param name="value">
				/// The String value of which the hash has to be calculated.
				/// </param>
				/// <returns>
				/// The unsigned long hash.
				/// </returns>
				public static ulong BernsteinLowercaseHash(string value)
				{
						if (value == null)
						{
								throw new ArgumentNullException("value");
						}

						ulong hash = 0;
						string data = value.ToLowerInvariant();

						for(int i = 0; i < data.Length; i++) 
						{
								// This computes hash * 33 + char with wraparound over the lowercased
								// text, so case does not change the result.
								hash = data[i] + 33 * hash;
						}
			
						return hash; 
				}

				/// <summary>
				/// Bernstein's invarient hash (Not Lower Case Hash).
				/// Some characteristics of this hash are:
				/// - Sensitive to the location of the characters
				/// - Sensitive to case
				/// </summary>
				/// <param name="value">
				/// The String value of which the hash has to be calculated.
				/// </param>
				/// <returns>
				/// The unsigned long hash.
				/// </returns>
				public static ulong BernsteinInvariantHash(string value)
				{
						if (value == null)
						{
								throw new ArgumentNullException("value");
						}

						ulong hash = 0;

						for(int i = 0; i < value.Length; i++) 
						{
								// Same scheme with multiplier 65: "ab" gives 97 * 65 + 98 = 6403.
								hash = value[i] + 65 * hash;
						}

						return hash; 
				}
		}
}
