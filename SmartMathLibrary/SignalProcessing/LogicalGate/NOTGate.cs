using System;


namespace SmartMathLibrary.SignalProcessing.LogicalGate

{

    /// <summary>

    /// Represents a NOT gate.

    /// </summary>

    public class NOTGate : OneInputGate

    {

        #region Methods

        /// <summary>

        /// Gets the output of the gate for the given input.

        /// </summary>

        /// <returns>Returns the output value.</returns>

        public override Byte GetResult()

        {

            Byte b = new Byte();



            // Each of the 8 bits of input A is inverted into a new Byte, so 00001111 becomes
            // 11110000. A itself is not changed.
            for (int i = 0; i < 8; i++)

            {

                b.Bits[i].State = !this.A.Bits[i].State;

            }



            return b;

        }
        #endregion

    }

}
