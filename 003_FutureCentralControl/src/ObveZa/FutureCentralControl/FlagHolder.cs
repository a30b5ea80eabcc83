/*
 * Pairs a required BoundedCommand with three byte flags that callers read back one at a time and
 * replace together through SetFlags. The source is fixed at construction, while the flags are
 * mutable state shared by whoever holds the instance.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Timers;
using System.Windows.Forms;
using Task = System.Threading.Tasks.Task;

namespace ObveZa.FutureCentralControl
{
    internal sealed class FlagHolder
    {
        private BoundedCommand source;
        /// <summary>
        /// All three flags read as 255 until SetFlags is first called.
        /// </summary>
        private byte firstFlag = byte.MaxValue;
        private byte secondFlag = byte.MaxValue;
        private byte thirdFlag = byte.MaxValue;

        public FlagHolder(BoundedCommand source)
        {
            if (source == null)
            {
                throw new ArgumentNullException(StringResolver.ResolveString(1991876955));
            }
            this.source = source;
        }

        public BoundedCommand GetSource()
        {
            return source;
        }

        public byte GetFirstFlag()
        {
            return firstFlag;
        }

        public byte GetSecondFlag()
        {
            return secondFlag;
        }

        public byte GetThirdFlag()
        {
            return thirdFlag;
        }

        /// <summary>
        /// Replaces all three flags in one call, since there are no per-flag setters.
        /// </summary>
        public void SetFlags(byte first, byte second, byte third)
        {
            firstFlag = first;
            secondFlag = second;
            thirdFlag = third;
        }
    }
}
