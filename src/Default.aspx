<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="Default.aspx.cs" Inherits="RowEditingTemplate._Default" %>
<%@ Import Namespace="System.Web.Optimization" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajaxToolkit" %>
<%@ Register Assembly="Infragistics.Web" Namespace="Infragistics.Web.UI.GridControls" TagPrefix="ig" %>
<!DOCTYPE html>
<html>
<head>
    <title>Loan</title>
    <%: Scripts.Render("~/bundles/default") %>
</head>
<body>
    <form runat="server">
        <asp:Panel ID="pnlControl" runat="server">
            <asp:Panel ID="pnlMortgageHeader" runat="server"><asp:Label ID="lblMortgage" runat="server" Text="Mortgage" /></asp:Panel>
            <asp:Panel ID="pnlMortgage" runat="server"><asp:Label ID="Label1" runat="server" Text="Mortgage details" /></asp:Panel>
            <ajaxToolkit:CollapsiblePanelExtender ID="cpeMortgage" runat="server" TargetControlID="pnlMortgage" CollapseControlID="pnlMortgageHeader" ExpandControlID="pnlMortgageHeader" />

            <asp:Panel ID="pnlARMHeader" runat="server"><asp:Label ID="lblARM" runat="server" Text="ARM" /></asp:Panel>
            <asp:Panel ID="pnlARM" runat="server"><asp:Label ID="Label2" runat="server" Text="ARM details" /></asp:Panel>
            <ajaxToolkit:CollapsiblePanelExtender ID="cpeARM" runat="server" TargetControlID="pnlARM" CollapseControlID="pnlARMHeader" ExpandControlID="pnlARMHeader" />

            <asp:Panel ID="pnlEscrowHeader" runat="server"><asp:Label ID="lblEscrow" runat="server" Text="Escrow" /></asp:Panel>
            <asp:Panel ID="pnlEscrow" runat="server">
                <asp:Panel ID="Panel1" runat="server">
                    <asp:Label ID="lblGridTitle" runat="server" Text="Escrow payments" />
                    <ig:WebDataGrid ID="wdgEscrow" runat="server">
                        <Behaviors><EditingCore><Behaviors><RowEditTemplate><Template>
                            <label>Payment <asp:TextBox ID="txtPaymentNbr" runat="server" data-column="PaymentNbr" /></label>
                            <label>Escrow amount <asp:TextBox ID="txtEscrowAmount" runat="server" data-column="EscrowAmount" /></label>
                            <label>Periodic expense <asp:TextBox ID="txtPeriodicExpenseAmount" runat="server" data-column="PeriodicExpenseAmount" /></label>
                            <label>Next payment due <asp:TextBox ID="txtNextPaymentDueDate" runat="server" data-column="NextPaymentDueDate" /></label>
                            <label>Account <asp:TextBox ID="txtAccount" runat="server" data-column="Account" /></label>
                            <label>Misc 1 <asp:TextBox ID="txtMisc1" runat="server" data-column="Misc1" /></label>
                            <label>Misc 2 <asp:TextBox ID="txtMisc2" runat="server" data-column="Misc2" /></label>
                            <asp:Button ID="buttonOK" runat="server" Text="OK" OnClientClick="WebDataGrid.grids.wdgEscrow.closeTemplate(true); return false;" />
                            <asp:Button ID="buttonCancel" runat="server" Text="Cancel" />
                        </Template></RowEditTemplate></Behaviors></EditingCore></Behaviors>
                    </ig:WebDataGrid>
                    <asp:Button ID="btnAdd" runat="server" Text="Add" />
                </asp:Panel>
            </asp:Panel>
            <ajaxToolkit:CollapsiblePanelExtender ID="cpeEscrow" runat="server" TargetControlID="pnlEscrow" CollapseControlID="pnlEscrowHeader" ExpandControlID="pnlEscrowHeader" />

            <asp:Panel ID="pnlHomeEquityHeader" runat="server"><asp:Label ID="lblHomeEquity" runat="server" Text="Home Equity" /></asp:Panel>
            <asp:Panel ID="pnlHomeEquity" runat="server"><asp:Label ID="Label3" runat="server" Text="Home equity details" /></asp:Panel>
            <ajaxToolkit:CollapsiblePanelExtender ID="cpeHomeEquity" runat="server" TargetControlID="pnlHomeEquity" CollapseControlID="pnlHomeEquityHeader" ExpandControlID="pnlHomeEquityHeader" />
        </asp:Panel>
    </form>
</body>
</html>
