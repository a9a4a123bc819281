/*
 * Pairs a credit card type with a description and a System.Drawing bitmap image.
 */
using System.Drawing;

namespace BravaTo.NET.Entities
{
    public class CreditCard
    {
        public CreditCardType CreditCardType { get; set; }
        public string Description { get; set; }
        public Bitmap Image { get; set; }
    }
}
