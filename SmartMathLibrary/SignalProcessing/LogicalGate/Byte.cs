/*
 * Models an eight-bit byte as an array of Bit values at indexes 0 to 7, reached through Bits or
 * the Bit0 to Bit7 properties, which read and write that same array. The shift methods move
 * entries in place and clear the vacated end, and the counted overloads repeat the single step.
 * The == operator compares the State at each position, while Equals keeps the base object
 * behaviour.
 */
using System;

namespace SmartMathLibrary.SignalProcessing.LogicalGate
{
	/// <summary>
	/// Represents a byte made of eight bits.
	/// </summary>
	public class Byte : IByte
	{
		/// <summary>
		/// Always holds exactly eight entries, and Copy, == and CompareTo index 0 to 7 without
		/// checking the length.
		/// </summary>
		private readonly Bit[] bits;

		public Byte()
		{
			bits = new Bit[8];
			for (int byteBit = 0; byteBit < 8; byteBit++)
			{
				bits[byteBit] = new Bit(false);
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Byte"/> class.
		/// </summary>
		/// <param name="value">The value.</param>
		public Byte(Byte value)
		{
			if (value == null)
			{
				throw new ArgumentNullException("value");
			}
			// Clones the source array, so replacing an entry in one Byte later does not replace it
			// in the other.
			bits = (Bit[])value.Bits.Clone();
		}

		#region Properties
		public Bit Bit0
		{
			get
			{
				return Bits[0];
			}
			set
			{
				Bits[0] = value;
			}
		}

		public Bit Bit1
		{
			get
			{
				return Bits[1];
			}
			set
			{
				Bits[1] = value;
			}
		}

		public Bit Bit2
		{
			get
			{
				return Bits[2];
			}
			set
			{
				Bits[2] = value;
			}
		}

		public Bit Bit3
		{
			get
			{
				return Bits[3];
			}
			set
			{
				Bits[3] = value;
			}
		}

		public Bit Bit4
		{
			get
			{
				return Bits[4];
			}
			set
			{
				Bits[4] = value;
			}
		}

		public Bit Bit5
		{
			get
			{
				return Bits[5];
			}
			set
			{
				Bits[5] = value;
			}
		}

		public Bit Bit6
		{
			get
			{
				return Bits[6];
			}
			set
			{
				Bits[6] = value;
			}
		}

		public Bit Bit7
		{
			get
			{
				return Bits[7];
			}
			set
			{
				Bits[7] = value;
			}
		}

		public Bit[] Bits
		{
			get
			{
				return bits;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Two null operands are equal, and one null operand is unequal; otherwise all eight
		/// positions must have the same State.
		/// </summary>
		public static bool operator ==(Byte a, Byte b)
		{
			// If both variables address the same object or both are null, return true.
			if (ReferenceEquals(a, b))
			{
				return true;
			}

			// If only one of them is null return false.
			if ((object)a == null || (object)b == null)
			{
				return false;
			}

			// Return true if all bits are eqaul.
			for (int byteBit = 0; byteBit < 8; byteBit++)
			{
				if (a.Bits[byteBit].State != b.Bits[byteBit].State)
				{
					return false;
				}
			}
			return true;
		}

		public static bool operator !=(Byte a, Byte b)
		{
			return !(a == b);
		}

		public bool CompareTo(Byte compare)
		{
			if (compare == null)
			{
				throw new ArgumentNullException("compare");
			}
			for (int byteBit = 0; byteBit < 8; byteBit++)
			{
				if (compare.Bits[byteBit] != bits[byteBit])
				{
					return false;
				}
			}
			return true;
		}

		public Byte Copy()
		{
			Byte value = new Byte();
			for (int i = 0; i < 8; i++)
			{
				value.Bits[i] = bits[i];
			}
			return value;
		}

		public void ShiftLeft()
		{
			// Runs from the top index down so each entry is read before it is overwritten, e.g. 6
			// moves to 7 before 5 moves to 6.
			for (int i = bits.Length - 1; i > 0; i--)
			{
				bits[i] = bits[(i - 1)];
			}
			bits[0].State = false;
		}

		public void ShiftRight()
		{
			// Runs upward so the entry at 1 moves to 0 before position 1 takes the entry from 2.
			for (int i = 1; i < bits.Length; i++)
			{
				bits[i - 1] = bits[i];
			}
			bits[bits.Length - 1].State = false;
		}

		public void ShiftLeft(int times)
		{
			// A count of zero or less leaves the byte unchanged.
			for (int i = 0; i < times; i++)
			{
				ShiftLeft();
			}
		}

		public void ShiftRight(int times)
		{
			for (int i = 0; i < times; i++)
			{
				ShiftRight();
			}
		}

		/// <summary>
		/// Delegates to object.Equals, so it is not the State comparison that == performs.
		/// </summary>
		public override bool Equals(Object obj)
		{
			return base.Equals(obj);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override String ToString()
		{
			string output = "";
			// Appends from index 0 upward, so Bit0 comes first in the text.
			for (int i = 0; i < bits.Length; i++)
			{
				output += bits[i].ToString();
			}
			return output;
		}
		#endregion
	}
}
