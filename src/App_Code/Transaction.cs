/*
 * Base data holder with the IPO code and bid mode that transactions share.
 */
namespace FT.IPOBL
{
    public class Transaction
    {
        public string       IPOCode;
        public int          BidMode;
    }
}
