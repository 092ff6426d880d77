namespace GARVOLIX.Net.Velravex.Sms.Smgp
{
    /// <summary>
    /// Protocol-wide parameters: the sequence numbers that InitCommand stamps on each command.
    /// </summary>
    public class Defparam
    {
        private static uint sequence;

        /// <summary>
        /// The next sequence number, counting from 1.
        /// </summary>
        public static uint SetSequence()
        {
            return System.Threading.Interlocked.Increment(ref sequence);
        }
    }
}
