/*
 * Holds two public integer fields, one and two, both starting at zero.
 */
namespace IxveNo.classes
{
    public class TwoInts
    {
        public int one = 0;
        public int two = 0;
    }
}
