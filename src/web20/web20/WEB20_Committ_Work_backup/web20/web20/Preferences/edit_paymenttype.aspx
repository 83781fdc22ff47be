<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="edit_paymenttype.aspx.cs" Inherits="Preferences_edit_paymenttype" %>

<!DOCTYPE html>
<html>
<head runat="server">
    <title>Pay Type</title>
    <script type="text/javascript">
        // Shows the QR payment rows only for EDC type 20, and the adjust list that the save reads for the stock only choice
        function Detect() {
            var qr = document.getElementById('ddl_EDCType').value == '20' ? '' : 'none';
            document.getElementById('trQRPaymentCode').style.display = qr;
            document.getElementById('trQRPaymentInquiry').style.display = qr;
            var stockOnly = document.getElementById('rb_IsStockOnly_1').checked;
            document.getElementById('ddl_AdjustExcessPrice').style.display = stockOnly ? '' : 'none';
            document.getElementById('ddl_AdjustmentToPayType').style.display = stockOnly ? 'none' : '';
        }

        // Loads the page's own address again after a successful save
        function setLocationHref() {
            window.location.href = window.location.href;
        }
    </script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <table>
            <tr><td>Pay Type Name</td><td><asp:TextBox ID="tb_PayTypeName" runat="server" /></td></tr>
            <tr><td>Pay Type Code</td><td><asp:TextBox ID="tb_PayTypeCode" runat="server" /></td></tr>
            <tr><td>Pay Type Ordering</td><td><asp:TextBox ID="tb_PayTypeOrdering" runat="server" /></td></tr>
            <tr><td>Pay Type Group</td><td><asp:DropDownList ID="ddl_PayTypeGroup" runat="server" /></td></tr>
            <tr><td>Display At Front</td><td><asp:TextBox ID="tb_DisplayName" runat="server" /></td></tr>
            <tr><td>Display Name By Original Pay Type</td><td><asp:RadioButtonList ID="rb_DisplayInReceipt" runat="server" RepeatDirection="Horizontal"><asp:ListItem Value="0" Selected="True">No</asp:ListItem><asp:ListItem Value="1">Yes</asp:ListItem></asp:RadioButtonList></td></tr>
            <tr><td>VAT</td><td><asp:RadioButtonList ID="rb_IsVat" runat="server" RepeatDirection="Horizontal"><asp:ListItem Value="0" Selected="True">No</asp:ListItem><asp:ListItem Value="1">Yes</asp:ListItem></asp:RadioButtonList></td></tr>
            <tr><td>Require</td><td><asp:RadioButtonList ID="rb_IsRequire" runat="server" RepeatDirection="Horizontal"><asp:ListItem Value="0" Selected="True">No</asp:ListItem><asp:ListItem Value="1">Yes</asp:ListItem></asp:RadioButtonList></td></tr>
            <tr><td>Prepaid Discount Percent</td><td><asp:TextBox ID="tb_Perc" runat="server" Text="0" /></td></tr>
            <tr><td>Open Drawer</td><td><asp:RadioButtonList ID="rb_Drawer" runat="server" RepeatDirection="Horizontal"><asp:ListItem Value="0" Selected="True">No</asp:ListItem><asp:ListItem Value="1">Yes</asp:ListItem></asp:RadioButtonList></td></tr>
            <tr><td>Include In End Day</td><td><asp:RadioButtonList ID="rb_IncludeEndDay" runat="server" RepeatDirection="Horizontal"><asp:ListItem Value="0" Selected="True">No</asp:ListItem><asp:ListItem Value="1">Yes</asp:ListItem></asp:RadioButtonList></td></tr>
            <tr><td>EDC Type</td><td><asp:DropDownList ID="ddl_EDCType" runat="server" onchange="Detect();" /> <asp:Label ID="lblEDCType" runat="server" /></td></tr>
            <tr id="trQRPaymentCode"><td>Code For QR Payment</td><td><asp:TextBox ID="txtQRPaymentCode" runat="server" /></td></tr>
            <tr id="trQRPaymentInquiry"><td>Use QR Payment Inquiry</td><td><asp:RadioButtonList ID="optQRPaymentInquiry" runat="server" RepeatDirection="Horizontal"><asp:ListItem Value="0" Selected="True">No</asp:ListItem><asp:ListItem Value="1">Yes</asp:ListItem></asp:RadioButtonList></td></tr>
            <tr><td>Convert To</td><td><asp:DropDownList ID="ddl_ConvertTo" runat="server" /></td></tr>
            <tr><td>Default Pay Amount</td><td><asp:TextBox ID="tb_DefaultPayAmount" runat="server" Text="0" /></td></tr>
            <tr><td>Fix Payment</td><td><asp:RadioButtonList ID="rb_IsFixPayment" runat="server" RepeatDirection="Horizontal"><asp:ListItem Value="0" Selected="True">No</asp:ListItem><asp:ListItem Value="1">Yes</asp:ListItem></asp:RadioButtonList></td></tr>
            <tr><td>Minimum Pay Amount</td><td><asp:TextBox ID="tb_MinimumPayAmount" runat="server" Text="0" /></td></tr>
            <tr><td>Maximum Pay Amount</td><td><asp:TextBox ID="tb_MaximumPayAmount" runat="server" Text="0" /></td></tr>
            <tr><td>Stock Only</td><td><asp:RadioButtonList ID="rb_IsStockOnly" runat="server" RepeatDirection="Horizontal" onclick="Detect();"><asp:ListItem Value="0" Selected="True">No</asp:ListItem><asp:ListItem Value="1">Yes</asp:ListItem></asp:RadioButtonList></td></tr>
            <tr><td>Print Other Receipt</td><td><asp:RadioButtonList ID="rb_IsPrintReceipt" runat="server" RepeatDirection="Horizontal"><asp:ListItem Value="0" Selected="True">No</asp:ListItem><asp:ListItem Value="1">Yes</asp:ListItem></asp:RadioButtonList></td></tr>
            <tr><td>Other Receipt Printer</td><td><asp:DropDownList ID="ddl_OtherReceiptPrinter" runat="server" /></td></tr>
            <tr><td>Exclude VAT And Service Charge</td><td><asp:DropDownList ID="ddl_ExcludeVatServiceCharge" runat="server" /></td></tr>
            <tr><td>Excess Price Cash In Product</td><td><asp:DropDownList ID="ddl_ExcessPrice" runat="server" /></td></tr>
            <tr><td>Adjust Amount To Pay Type</td><td><asp:DropDownList ID="ddl_AdjustExcessPrice" runat="server" /><asp:DropDownList ID="ddl_AdjustmentToPayType" runat="server" /></td></tr>
            <tr><td>Print Signature</td><td><asp:RadioButtonList ID="rb_PrintSignature" runat="server" RepeatDirection="Horizontal"><asp:ListItem Value="0" Selected="True">No</asp:ListItem><asp:ListItem Value="1">Yes</asp:ListItem></asp:RadioButtonList></td></tr>
            <tr><td>Receipt Copy</td><td><asp:TextBox ID="tb_ReceiptCopy" runat="server" Text="0" /></td></tr>
            <tr><td>No Rounding Price</td><td><asp:RadioButtonList ID="rb_Rounding" runat="server" RepeatDirection="Horizontal"><asp:ListItem Value="0" Selected="True">No</asp:ListItem><asp:ListItem Value="1">Yes</asp:ListItem></asp:RadioButtonList></td></tr>
            <tr><td>Group Same Pay Type</td><td><asp:DropDownList ID="ddl_GroupSamePaytype" runat="server" /></td></tr>
            <tr><td>Default Credit Card Type</td><td><asp:DropDownList ID="ddl_DefaultCcType" runat="server" /></td></tr>
            <tr><td>Default Bank Name</td><td><asp:DropDownList ID="ddl_DefaultBankName" runat="server" /></td></tr>
            <tr id="trCashChange" runat="server"><td>Display Cash Change</td><td><asp:RadioButtonList ID="rb_CashChange" runat="server" RepeatDirection="Horizontal"><asp:ListItem Value="0" Selected="True">No</asp:ListItem><asp:ListItem Value="1">Yes</asp:ListItem></asp:RadioButtonList></td></tr>
            <tr id="tr_RequireAuthorize" runat="server"><td>Require Authorize</td><td><asp:RadioButtonList ID="rb_RequireAuthorize" runat="server" RepeatDirection="Horizontal"><asp:ListItem Value="0" Selected="True">No</asp:ListItem><asp:ListItem Value="1">Yes</asp:ListItem></asp:RadioButtonList></td></tr>
        </table>
        <input type="hidden" id="valueCheckColumn" runat="server" />
        <button id="btna" runat="server" onserverclick="btnAddUpdate_Click"></button>
    </form>
</body>
</html>
