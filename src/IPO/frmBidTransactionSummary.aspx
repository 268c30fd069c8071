<%@ Page Language="C#" Inherits="IPO_frmBidTransactionNew" %>
<html>
<head><title>Bond Bid Summary</title></head>
<body>
<form id="frmBidTransaction" runat="server">
    <table>
        <tr id="trApplicationNo" runat="server"><td>Application No</td><td><asp:Label ID="lblApplicationNoData" runat="server" /></td></tr>
        <tr><td>Name</td><td><asp:Label ID="lblNameData" runat="server" /></td></tr>
        <tr><td>PAN</td><td><asp:Label ID="lblPanNoData" runat="server" /></td></tr>
        <tr><td>Client Id</td><td><asp:Label ID="lblClientIdData" runat="server" /></td></tr>
        <tr><td>Category</td><td><asp:Label ID="lblCategoryData" runat="server" /></td></tr>
        <tr><td>Address</td><td><asp:Label ID="lblAddressData" runat="server" /></td></tr>
        <tr><td>Beneficiary Id</td><td><asp:Label ID="lblBeneficiaryIdData" runat="server" /></td></tr>
        <tr><td>DP Id</td><td><asp:Label ID="lblDPIdData" runat="server" /></td></tr>
        <tr><td>Broker</td><td><asp:Label ID="lblBrokerData" runat="server" /></td></tr>
        <tr><td>Sub Broker</td><td><asp:Label ID="lblSubBrokerData" runat="server" /></td></tr>
        <tr><td>Member Id</td><td><asp:Label ID="lblMemberIdData" runat="server" /></td></tr>
        <tr><td>Bond Code</td><td><asp:Label ID="lblBondCode" runat="server" /></td></tr>
        <tr><td>Payment Mode</td><td><asp:Label ID="lblPaymentMode" runat="server" /></td></tr>
    </table>
    <table id="tblCheque" runat="server">
        <tr><td>Cheque No</td><td><asp:Label ID="lblChequeNo" runat="server" /></td></tr>
        <tr><td>Cheque Date</td><td><asp:Label ID="lblChequeDate" runat="server" /></td></tr>
        <tr><td>MICR No</td><td><asp:Label ID="lblMICRNo" runat="server" /></td></tr>
        <tr><td>Drawn On Bank</td><td><asp:Label ID="lblDrawnBank" runat="server" /></td></tr>
    </table>
    <asp:Button ID="btnConfirm" runat="server" Text="Confirm" OnClick="btnConfirm_Click" />
    <asp:Button ID="btnBack" runat="server" Text="Back" OnClick="btnBack_Click" />
</form>
</body>
</html>
