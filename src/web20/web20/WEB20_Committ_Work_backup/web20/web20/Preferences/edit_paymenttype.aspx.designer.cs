//------------------------------------------------------------------------------
// The controls of Preferences/edit_paymenttype.aspx, declared for its code-behind.
//------------------------------------------------------------------------------

public partial class Preferences_edit_paymenttype
{
    /// <summary>
    /// tb_PayTypeName control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox tb_PayTypeName;

    /// <summary>
    /// tb_PayTypeCode control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox tb_PayTypeCode;

    /// <summary>
    /// tb_PayTypeOrdering control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox tb_PayTypeOrdering;

    /// <summary>
    /// tb_DisplayName control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox tb_DisplayName;

    /// <summary>
    /// tb_Perc control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox tb_Perc;

    /// <summary>
    /// tb_DefaultPayAmount control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox tb_DefaultPayAmount;

    /// <summary>
    /// tb_MinimumPayAmount control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox tb_MinimumPayAmount;

    /// <summary>
    /// tb_MaximumPayAmount control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox tb_MaximumPayAmount;

    /// <summary>
    /// tb_ReceiptCopy control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox tb_ReceiptCopy;

    /// <summary>
    /// txtQRPaymentCode control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtQRPaymentCode;

    /// <summary>
    /// ddl_PayTypeGroup control.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList ddl_PayTypeGroup;

    /// <summary>
    /// ddl_EDCType control.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList ddl_EDCType;

    /// <summary>
    /// ddl_ConvertTo control.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList ddl_ConvertTo;

    /// <summary>
    /// ddl_AdjustExcessPrice control.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList ddl_AdjustExcessPrice;

    /// <summary>
    /// ddl_AdjustmentToPayType control.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList ddl_AdjustmentToPayType;

    /// <summary>
    /// ddl_ExcessPrice control.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList ddl_ExcessPrice;

    /// <summary>
    /// ddl_OtherReceiptPrinter control.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList ddl_OtherReceiptPrinter;

    /// <summary>
    /// ddl_ExcludeVatServiceCharge control.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList ddl_ExcludeVatServiceCharge;

    /// <summary>
    /// ddl_GroupSamePaytype control.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList ddl_GroupSamePaytype;

    /// <summary>
    /// ddl_DefaultCcType control.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList ddl_DefaultCcType;

    /// <summary>
    /// ddl_DefaultBankName control.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList ddl_DefaultBankName;

    /// <summary>
    /// rb_IsVat control.
    /// </summary>
    protected global::System.Web.UI.WebControls.RadioButtonList rb_IsVat;

    /// <summary>
    /// rb_IsRequire control.
    /// </summary>
    protected global::System.Web.UI.WebControls.RadioButtonList rb_IsRequire;

    /// <summary>
    /// rb_Drawer control.
    /// </summary>
    protected global::System.Web.UI.WebControls.RadioButtonList rb_Drawer;

    /// <summary>
    /// rb_IncludeEndDay control.
    /// </summary>
    protected global::System.Web.UI.WebControls.RadioButtonList rb_IncludeEndDay;

    /// <summary>
    /// rb_PrintSignature control.
    /// </summary>
    protected global::System.Web.UI.WebControls.RadioButtonList rb_PrintSignature;

    /// <summary>
    /// rb_Rounding control.
    /// </summary>
    protected global::System.Web.UI.WebControls.RadioButtonList rb_Rounding;

    /// <summary>
    /// rb_CashChange control.
    /// </summary>
    protected global::System.Web.UI.WebControls.RadioButtonList rb_CashChange;

    /// <summary>
    /// rb_RequireAuthorize control.
    /// </summary>
    protected global::System.Web.UI.WebControls.RadioButtonList rb_RequireAuthorize;

    /// <summary>
    /// rb_DisplayInReceipt control.
    /// </summary>
    protected global::System.Web.UI.WebControls.RadioButtonList rb_DisplayInReceipt;

    /// <summary>
    /// rb_IsFixPayment control.
    /// </summary>
    protected global::System.Web.UI.WebControls.RadioButtonList rb_IsFixPayment;

    /// <summary>
    /// rb_IsStockOnly control.
    /// </summary>
    protected global::System.Web.UI.WebControls.RadioButtonList rb_IsStockOnly;

    /// <summary>
    /// rb_IsPrintReceipt control.
    /// </summary>
    protected global::System.Web.UI.WebControls.RadioButtonList rb_IsPrintReceipt;

    /// <summary>
    /// optQRPaymentInquiry control.
    /// </summary>
    protected global::System.Web.UI.WebControls.RadioButtonList optQRPaymentInquiry;

    /// <summary>
    /// trCashChange control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trCashChange;

    /// <summary>
    /// tr_RequireAuthorize control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableRow tr_RequireAuthorize;

    /// <summary>
    /// lblEDCType control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblEDCType;

    /// <summary>
    /// valueCheckColumn control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlInputHidden valueCheckColumn;

    /// <summary>
    /// btna control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlButton btna;
}
