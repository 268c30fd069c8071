/*
 * Shows a read-only summary of a bond bid kept in session state and lets the user go back to the
 * bid entry page. On the first request, Page_Load takes the BondsTransaction stored under
 * "BondConfirmTrans" and passes it to LoadBidDetails, which copies applicant, depository and
 * payment fields into the page labels. btnBack_Click reads a transaction back from session,
 * preferring the "BidConfirmTrans" key, and redirects to frmBidTransactionNew.aspx with that
 * transaction's IPO code and bid mode. The session entry must be set before this page is
 * requested, because nothing here writes or clears it.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using FT.IPOBL;
using FT.GenericBL;

public class IPO_frmBidTransactionNew : FT.BasePage
{

    private static string BENEFICIARY_ID        ="Beneficiary Id";
    private static string DP_ID                 ="DP Id"; 

    #region Controls

    protected ScriptManager         smBidTransaction;
    protected Label                 lblErrorMsg;
    protected HtmlTableCell         dvApplicationNo;
    protected Label                 lblApplicationNoData;
    protected HtmlTableRow          trApplicationNo;
    protected Label                 lblNameData;
    protected Label                 lblPanNoData;
    protected Label                 lblBondCode;
    protected Label                 lblBondName;
    protected HtmlImage             imglink;
    protected HtmlAnchor            A1;
    protected Label                 lblCategoryData;
    protected Label                 lblAddressData;
    protected Label                 lblMemberIdData;
    protected Label                 lblClientIdData;
    protected Label                 lblDPIdData;
    protected Label                 lblBeneficiaryIdData;
    protected Label                 lblBrokerData;
    protected Label                 lblSubBrokerData;
    protected HtmlGenericControl    dvMoreDetails;
    protected HtmlGenericControl    dvClientDetails;
    protected GridView              gvBidSeries;
    protected HtmlGenericControl    dvBidType;
    protected HtmlGenericControl    dvApplicationEntry;
    protected Label                 lblPaymentMode;
    protected Label                 lblMarginPay;
    protected HtmlTableCell         tdChequeNo;
    protected Label                 lblChequeNo;
    protected HtmlTableCell         tdTxtChequeNo;
    protected HtmlTableCell         tdMICRNo;
    protected Label                 lblMICRNo;
    protected HtmlTableCell         tdTxtMICRNo;
    protected HtmlTableCell         tdChequeDate;
    protected Label                 lblChequeDate;
    protected HtmlTableCell         tdTxtChequeDate;
    protected Label                 lblDrawnBank;
    protected HtmlTableRow          trDrawnOnBank;
    protected HtmlTable             tblCheque;
    protected HtmlGenericControl    Div1;
    protected HtmlGenericControl    dvPaymentDetails;
    protected HtmlGenericControl    Div2;
    protected Button                btnConfirm;
    protected HtmlInputButton       Back;
    protected Button                btnBack;
    protected HtmlGenericControl    dvButtons;
    protected HtmlForm              frmBidTransaction;

    #endregion

    #region Public Fields

    public static  string    TITLE_BIDTRANSACTION;
    public static  string    strDPBenefLabel1;
    public static  string    strDPBenefLabel2;

    #endregion

    protected static string strTNCUrl;

    #region Event Handlers

    protected void Page_Load(object sender,EventArgs e)
    {
        // Labels are filled only on the first request, so postbacks such as the Back click do not
        // read the session again.
        if (!Page.IsPostBack)
        {
            // If the session entry is missing, the labels keep their markup defaults and no
            // message is shown.
            if (Session["BondConfirmTrans"] != null)
            {
                LoadBidDetails((BondsTransaction)Session["BondConfirmTrans"]);
            }
        }
    }
    #endregion
    /// <summary>
    /// Any exception while filling the labels, such as a null User, is logged and swallowed, so the
    /// page can render partly filled.
    /// </summary>
    private void LoadBidDetails(BondsTransaction  objTransaction)
    {
        try
        {
            // An ApplicationNo of 0 hides the whole row instead of showing "0".
            if (objTransaction.ApplicationNo != 0)
            {
                lblApplicationNoData.Text=objTransaction.ApplicationNo.ToString();
            }            
            else
            {
                trApplicationNo.Visible =false;
            }
            lblNameData.Text=objTransaction.User.FirstName + " " + objTransaction.User.LastName;
            lblPanNoData.Text=objTransaction.User.PAN;
            lblClientIdData.Text=objTransaction.User.ClientId;
            
            // Only codes 1 to 4 are mapped; for example, code 2 gives "NIB", and any other code
            // leaves the category label as it was.
            if(objTransaction.User.IPOCategoryCode ==1)
            {
                lblCategoryData.Text= "Retail";
            }
            else if(objTransaction.User.IPOCategoryCode == 4)
            {
                lblCategoryData.Text="EMP";  
            }
            else if(objTransaction.User.IPOCategoryCode == 2)
            {
                lblCategoryData.Text="NIB";  
            }
            else if(objTransaction.User.IPOCategoryCode == 3)
            {
                lblCategoryData.Text="QIB";  
            }
            lblAddressData.Text=objTransaction.User.Address1;
            lblBeneficiaryIdData.Text=objTransaction.User.BeneficiaryId;
            lblDPIdData.Text=objTransaction.User.DPId;
            lblBrokerData.Text=objTransaction.User.BrokerCode;
            lblSubBrokerData.Text = objTransaction.User.SubBrokerCode;
            lblMemberIdData.Text  = objTransaction.User.GroupId;
               
            lblBondCode.Text = objTransaction.BondCode;
            // Only mode 1 counts as the payment gateway; any other value, including 0, takes the
            // cheque branch.
            if (objTransaction.PaymentMode == 1)
            {
                // The cheque table and its labels are hidden together, so no empty cheque fields
                // appear for gateway payments.
                tblCheque.Visible=false;
                
                lblPaymentMode.Text = "Payment Gateway";
                
                lblChequeDate.Visible=false;
                lblChequeNo.Visible  =false;
                lblMICRNo.Visible    =false;
                lblDrawnBank.Visible = false;
            }
            else
            {
                tblCheque.Visible=true;
                
                lblPaymentMode.Text = "Cheque";

                lblChequeDate.Visible=true;
                lblChequeNo.Visible  =true;
                lblMICRNo.Visible    =true;
                lblDrawnBank.Visible = true;

                // ToShortDateString formats the date using the current thread culture, so the
                // displayed pattern depends on the server or request culture.
                lblChequeDate.Text = objTransaction.ChequeDate.ToShortDateString() ;
                lblChequeNo.Text = objTransaction.ChequeNo ;
                lblMICRNo.Text = objTransaction.MICRCode ;
                lblDrawnBank.Text = objTransaction.ChequeBranch ;
            }
        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog("frmBidTransactionSummary.aspx", "LoadBidDetails", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
            
        }
    }
    protected void btnConfirm_Click(object sender, EventArgs e)
    {
        
    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Falls back to "BondConfirmTrans" when "BidConfirmTrans" is null; if neither key is set,
        // objTrans is null and the redirect line throws.
        Transaction objTrans=(Transaction) (Session["BidConfirmTrans"] ?? Session["BondConfirmTrans"]);
       
        // Passing false stops Response.Redirect from ending the request, so the rest of the page
        // lifecycle still runs after the redirect header is set; the Confirm value is sent with
        // its single quotes included.
        Response.Redirect("frmBidTransactionNew.aspx?IPOCode=" + objTrans.IPOCode + "&BidMode=" + objTrans.BidMode + "&Confirm='Y'", false);
    }
}
