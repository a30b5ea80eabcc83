/*
 * Static helpers that overwrite a ref argument with the shared readValue, narrowed to the
 * argument's type, and record the result in writtenValue, plus wrappers over Array.Clear.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Task = System.Threading.Tasks.Task;

namespace ObveZa.FutureCentralControl
{
    internal static class TransferHelpers
    {
        private static volatile int readValue;
        private static volatile int writtenValue;

        public static void TransferByte(ref byte value)
        {
            // The cast keeps only the low 8 bits, e.g. 300 becomes 44.
            value = (byte)readValue;
            writtenValue = value;
        }

        public static void TransferInt(ref int value)
        {
            value = readValue;
            writtenValue = value;
        }

        public static void TransferLong(ref long value)
        {
            value = readValue;
            writtenValue = (int)value;
        }

        public static void TransferChar(ref char value)
        {
            value = (char)readValue;
            writtenValue = value;
        }

        public static void ClearRange(Array array, int index, int length)
        {
            Array.Clear(array, index, length);
        }

        /// <summary>
        /// Clears GetLength(0) elements starting at index 0, which for a one-dimensional array is
        /// the whole array.
        /// </summary>
        public static void ClearAll(Array array)
        {
            ClearRange(array, 0, array.GetLength(0));
        }
    }
}
