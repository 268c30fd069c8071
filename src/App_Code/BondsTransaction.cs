/*
 * Public-field data holder that extends Transaction with an application number, a User, a bond
 * code, a payment mode and cheque details.
 */
using System;

namespace FT.IPOBL
{
    public class BondsTransaction : Transaction
    {
        public int          ApplicationNo;
        public User         User;
        public string       BondCode;
        public int          PaymentMode;
        public DateTime     ChequeDate;
        public string       ChequeNo;
        public string       MICRCode;
        public string       ChequeBranch;
    }
}
