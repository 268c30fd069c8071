/*
 * Public-field record of a user's names, PAN, client, beneficiary and DP identifiers, address,
 * broker codes, group and IPO category code.
 */
namespace FT.IPOBL
{
    public class User
    {
        public string       FirstName;
        public string       LastName;
        public string       PAN;
        public string       ClientId;
        public string       Address1;
        public string       BeneficiaryId;
        public string       DPId;
        public string       BrokerCode;
        public string       SubBrokerCode;
        public string       GroupId;
        public int          IPOCategoryCode;
    }
}
