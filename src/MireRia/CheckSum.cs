/*
 * Computes an 8-bit CRC over a byte array using the polynomial 213 and a zero start value. The
 * register and polynomial live in static fields, so GetCheckSum calls Reset before feeding each
 * byte through CRC8_ByteCalc. It then feeds one extra zero byte, pushing the last data bits fully
 * through the register.
 */
namespace MireRia
{
    internal static class CheckSum
    {
        static byte register;
        static byte polynom;

        /// <summary>
        /// Resets the internal register and polynom to default values
        /// </summary>
        private static void Reset()
        {
            register = 0;
            polynom = 213; // must not be 0
        }

        /// <summary>
        /// Shifts the byte in from its most significant bit into the register; whenever the bit
        /// shifted out of the register was 1, the register is XORed with the polynomial.
        /// </summary>
        private static byte CRC8_ByteCalc(byte oneByte)
        {
            bool statePolynomBit;

            for (int i = 0; i < 8; i++)
            {
                if ((register & 0x80) != 0)
                {
                    statePolynomBit = true;
                }
                else
                {
                    statePolynomBit = false;
                }

                register <<= 1;
                if ((oneByte & 0x80) != 0)
                {
                    register |= 1;
                }

                oneByte <<= 1;

                if (statePolynomBit)
                {
                    register ^= polynom;
                }
            }

            return register;
        }

        /// <summary>
        /// Computes a CRC8 checksum over an array of bytes
        /// </summary>
        public static byte GetCheckSum(byte[] byteArray)
        {
            Reset();
            foreach (byte b in byteArray)
            {
                CRC8_ByteCalc(b);
            }
            // The extra zero byte clocks eight more shifts so every data bit has passed through
            // the register; its return value is the checksum.
            return CRC8_ByteCalc(0);
        }
    }
}
