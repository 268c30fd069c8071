<%-- Stand-in for the larger program's bid entry page: puts the bid in its query into the session (BidConfirmTrans too with BidConfirm=Y) and opens the summary. --%>
<%@ Page Language="C#" %>
<%@ Import Namespace="FT.IPOBL" %>
<script runat="server">
    private int GetNumber(string strKey)
    {
        int intValue;
        int.TryParse(Request.QueryString[strKey], out intValue);
        return intValue;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        NameValueCollection objQuery = Request.QueryString;
        BondsTransaction objBond = new BondsTransaction();
        objBond.ApplicationNo = GetNumber("ApplicationNo");
        objBond.BondCode = objQuery["BondCode"];
        objBond.PaymentMode = GetNumber("PaymentMode");
        objBond.ChequeNo = objQuery["ChequeNo"];
        DateTime.TryParse(objQuery["ChequeDate"], out objBond.ChequeDate);
        objBond.MICRCode = objQuery["MICRCode"];
        objBond.ChequeBranch = objQuery["ChequeBranch"];
        if (objQuery["PAN"] != null)
        {
            FT.IPOBL.User objUser = new FT.IPOBL.User();
            objUser.FirstName = objQuery["FirstName"];
            objUser.LastName = objQuery["LastName"];
            objUser.PAN = objQuery["PAN"];
            objUser.ClientId = objQuery["ClientId"];
            objUser.Address1 = objQuery["Address1"];
            objUser.BeneficiaryId = objQuery["BeneficiaryId"];
            objUser.DPId = objQuery["DPId"];
            objUser.BrokerCode = objQuery["BrokerCode"];
            objUser.SubBrokerCode = objQuery["SubBrokerCode"];
            objUser.GroupId = objQuery["GroupId"];
            objUser.IPOCategoryCode = GetNumber("IPOCategoryCode");
            objBond.User = objUser;
        }
        objBond.IPOCode = objQuery["IPOCode"];
        objBond.BidMode = GetNumber("BidMode");
        Session["BondConfirmTrans"] = objBond;
        if (objQuery["BidConfirm"] != null)
        {
            Transaction objTrans = new Transaction();
            objTrans.IPOCode = objBond.IPOCode;
            objTrans.BidMode = objBond.BidMode;
            Session["BidConfirmTrans"] = objTrans;
        }
        Response.Redirect("frmBidTransactionSummary.aspx", false);
    }
</script>
