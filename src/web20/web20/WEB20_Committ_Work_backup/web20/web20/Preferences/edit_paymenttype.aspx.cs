using BackOfficeClass.Configuration;
using MySql.Data.MySqlClient;
using POSMySQL.POSControl;
using POSDBSQLFront;
using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

/// <summary>
/// Preferences_edit_paymenttype Class
/// </summary>
public partial class Preferences_edit_paymenttype : System.Web.UI.Page, IRequiresSessionState
{
    #region Constructors

    public Preferences_edit_paymenttype()
    {
    }

    #endregion Constructors

    #region Properties

    protected global::System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((global::System.Web.Profile.DefaultProfile)(Context.Profile));
        }
    }

    protected global::ASP.GlobalParam ApplicationInstance
    {
        get
        {
            return ((global::ASP.GlobalParam)(Context.ApplicationInstance));
        }
    }

    #endregion Properties

    protected void Page_Load(object sender, EventArgs e)
    {
        // The language defaults to 1 when the session has none. GetPayTypeGroup filters by it.
        if (Session["LangID"] == null)
        {
            Session["LangID"] = 1;
        }

        // The connection is opened on every request, including postbacks, and is closed in
        // Page_Unload.
        this.objCon = this.objDB.EstablishConnection();
        if (!IsPostBack)
        {
            // The dropdowns are filled before initialForm sets their SelectedValue. Setting a
            // value that is not among the loaded items throws. getProperty also supplies the
            // number formats that initialForm uses.
            this.getProperty();
            this.GetPayTypeAtStockOnlyZero();
            this.GetEDCType();
            this.GetCashOutProduct();
            this.GetPayTypeGroup(Convert.ToInt32(Session["LangID"]));
            this.GetBankName();
            this.GetCreditCard();
            this.GetPrinters();
            this.GetGroupSamePayType();
            this.GetSkipPrice();
            if (Request.QueryString["action"] != null && Request.QueryString["action"] != "")
            {
                this.action = Request.QueryString["action"];
            }

            // CheckColumn must run before initialForm, which reads the chk flags to decide which
            // optional columns to load.
            CheckColumn();

            if (this.action == "add")
            {
                this.btna.InnerText = "Add Pay Type";
            }
            else if (this.action == "edit")
            {
                this.btna.InnerText = "Update Pay Type";
                // Without a keyid, payTypeId stays 0 and the form is loaded from a lookup for id
                // 0.
                if (Request.QueryString["keyid"] != null && Request.QueryString["keyid"] != "")
                {
                    this.payTypeId = Convert.ToInt32(Request.QueryString["keyid"]);
                }

                this.initialForm(this.GetPayType(this.payTypeId));
            }
        }

        // Registered on every request, including postbacks, so Detect() runs after each page load.
        ScriptManager.RegisterStartupScript(this, this.GetType(), "Detect", "Detect();", true);
    }

    public void getProperty()
    {
        try
        {
            DataTable dt = this.objDB.List("SELECT * FROM property;", this.objCon);
            // Only the first property row is used. An empty table or a failed query falls back to
            // fixed formats, and in that case currencyName stays empty.
            if (dt.Rows.Count > 0)
            {
                this.currencyName = dt.Rows[0]["CurrencyName"].ToString();
                this.pageHeadOrBranch = dt.Rows[0]["HeadOrBranch"].ToString();
                this.formatQty = dt.Rows[0]["QtyFormat"].ToString();
                this.formatCurrency = dt.Rows[0]["CurrencyFormat"].ToString();
                this.formatShortDate = dt.Rows[0]["HeadOrBranch"].ToString();
                this.formatDate = dt.Rows[0]["HeadOrBranch"].ToString();
                this.formatFullDateTime = dt.Rows[0]["HeadOrBranch"].ToString();
            }
            else
            {
                this.pageHeadOrBranch = "1";
                this.formatQty = "#,##0";
                this.formatCurrency = "#,##0.00";
                this.formatShortDate = "d/MM/yyyy";
                this.formatDate = "d MMMM yyyy";
                this.formatFullDateTime = "d/MM/yyyy HH:mm:ss";
            }
        }
        catch (Exception ex)
        {
            this.pageHeadOrBranch = "1";
            this.formatQty = "#,##0";
            this.formatCurrency = "#,##0.00";
            this.formatShortDate = "d/MM/yyyy";
            this.formatDate = "d MMMM yyyy";
            this.formatFullDateTime = "d/MM/yyyy HH:mm:ss";
        }
    }

    public DataTable GetPayType(int id)
    {
        return this.objDB.List("SELECT * FROM paytype WHERE TypeID=" + id.ToString() + ";", this.objCon);
    }

    /// <summary>
    /// CheckColumn function
    /// </summary>
    public void CheckColumn()
    {
        string have = "";
        this.chkIsOtherReceipt = this.objCP.CheckColumnExist("paytype", "IsPrintOtherReceipt", this.objCon);
        this.chkOtherReceiptPrinter = this.objCP.CheckColumnExist("paytype", "OtherReceiptPrinterID", this.objCon);
        this.chkExcludeVat = this.objCP.CheckColumnExist("paytype", "OtherReceiptSkipExcludeVATAndServicecharge", this.objCon);
        this.chkPrintSignature = this.objCP.CheckColumnExist("paytype", "PrintSignatureInReceipt", this.objCon);
        this.chkNoPrintReceipt = this.objCP.CheckColumnExist("paytype", "NoPrintReceiptCopy", this.objCon);
        this.chkMaximum = this.objCP.CheckColumnExist("paytype", "MaximumCanPayPrice", this.objCon);
        this.chkMinimum = this.objCP.CheckColumnExist("paytype", "MinimumCanPayPrice", this.objCon);
        this.chkAdjustAmount = this.objCP.CheckColumnExist("paytype", "AdjustAmountToPayType", this.objCon);
        this.chkCashInProduct = this.objCP.CheckColumnExist("paytype", "OtherReceiptHasCashInProductID", this.objCon);
        this.chkRounding = this.objCP.CheckColumnExist("paytype", "UseNoRoundingPrice", this.objCon);
        this.chkDefaultCc = this.objCP.CheckColumnExist("paytype", "DefaultCreditCardType", this.objCon);
        this.chkDefaultBank = this.objCP.CheckColumnExist("paytype", "DefaultBankName", this.objCon);
        this.chkIsDisplayCashChange = this.objCP.CheckColumnExist("paytype", "IsDisplayCashChange", this.objCon);
        this.chkIsRequireAuthorize = this.objCP.CheckColumnExist("paytype", "RequireAuthorize", this.objCon);

        // Each control tied to an optional paytype column is enabled only when that column exists.
        // The flags are also joined into a comma-separated list in a fixed order for the hidden
        // field. With 14 columns present the value is "1,1,1,1,1,1,1,1,1,1,1,1,1,1". Anything
        // reading valueCheckColumn depends on this order, so add new flags only at the end.
        this.rb_IsStockOnly.Items[0].Enabled = this.chkIsOtherReceipt;
        this.rb_IsStockOnly.Items[1].Enabled = this.chkIsOtherReceipt;
        have += chkIsOtherReceipt ? "1" : "0";
        this.ddl_OtherReceiptPrinter.Enabled = this.chkOtherReceiptPrinter;
        have += chkOtherReceiptPrinter ? ",1" : ",0";
        this.ddl_ExcludeVatServiceCharge.Enabled = this.chkExcludeVat;
        have += chkExcludeVat ? ",1" : ",0";
        this.rb_PrintSignature.Items[0].Enabled = this.chkPrintSignature;
        this.rb_PrintSignature.Items[1].Enabled = this.chkPrintSignature;
        have += chkPrintSignature ? ",1" : ",0";
        this.tb_ReceiptCopy.Enabled = this.chkNoPrintReceipt;
        have += chkNoPrintReceipt ? ",1" : ",0";
        this.tb_MaximumPayAmount.Enabled = this.chkMaximum;
        have += chkMaximum ? ",1" : ",0";
        this.tb_MinimumPayAmount.Enabled = this.chkMinimum;
        have += chkMinimum ? ",1" : ",0";
        this.ddl_AdjustmentToPayType.Enabled = this.chkAdjustAmount;
        this.ddl_AdjustExcessPrice.Enabled = this.chkAdjustAmount;
        have += chkAdjustAmount ? ",1" : ",0";
        this.ddl_ExcessPrice.Enabled = this.chkCashInProduct;
        have += chkCashInProduct ? ",1" : ",0";
        this.rb_Rounding.Items[0].Enabled = this.chkRounding;
        this.rb_Rounding.Items[1].Enabled = this.chkRounding;
        have += chkRounding ? ",1" : ",0";
        this.ddl_DefaultCcType.Enabled = this.chkDefaultCc;
        have += chkDefaultCc ? ",1" : ",0";
        this.ddl_DefaultBankName.Enabled = this.chkDefaultBank;
        have += chkDefaultBank ? ",1" : ",0";
        this.trCashChange.Visible=this.chkIsDisplayCashChange;
        this.rb_CashChange.Items[0].Enabled = this.chkIsDisplayCashChange;
        this.rb_CashChange.Items[1].Enabled = this.chkIsDisplayCashChange;
        have += chkIsDisplayCashChange ? ",1" : ",0";
        this.tr_RequireAuthorize.Visible = this.chkIsRequireAuthorize;
        this.rb_RequireAuthorize.Items[0].Enabled = this.chkIsRequireAuthorize;
        this.rb_RequireAuthorize.Items[1].Enabled = this.chkIsRequireAuthorize;
        have += chkIsRequireAuthorize ? ",1" : ",0";
        this.valueCheckColumn.Value = have;
    }

    /// <summary>
    /// initialForm function
    /// </summary>
    /// <param name="pt">pt</param>
    public void initialForm(DataTable pt)
    {
        // An empty result, for example an unknown keyid, leaves every field at its default.
        if (pt.Rows.Count > 0)
        {
            this.tb_PayTypeName.Text = Convert.ToString(pt.Rows[0]["PayType"]);
            this.tb_PayTypeCode.Text = Convert.ToString(pt.Rows[0]["PayTypeCode"]);
            this.tb_PayTypeOrdering.Text = Convert.ToString(pt.Rows[0]["PayTypeOrdering"]);
            this.ddl_PayTypeGroup.SelectedValue = Convert.ToString(pt.Rows[0]["PayTypeGroupID"]);
            this.rb_IsVat.SelectedValue = Convert.ToString(pt.Rows[0]["IsVAT"]);
            this.rb_IsRequire.SelectedValue = Convert.ToString(pt.Rows[0]["IsRequire"]);
            this.tb_Perc.Text = Convert.ToDecimal(pt.Rows[0]["PrepaidDiscountPercent"]).ToString(this.formatCurrency);
            // Setting the Text of a RadioButtonList selects the item with that value.
            this.rb_Drawer.Text = Convert.ToString(pt.Rows[0]["IsOpenDrawer"]);
            this.rb_IncludeEndDay.SelectedValue = Convert.ToString(pt.Rows[0]["PayTypeProperty"]);
            // Optional columns are read only when CheckColumn found them, because indexing a
            // DataRow by a column it lacks throws.
            if (this.chkPrintSignature)
            {
                this.rb_PrintSignature.SelectedValue = Convert.ToString(pt.Rows[0]["PrintSignatureInReceipt"]);
            }

            if (this.chkRounding)
            {
                this.rb_Rounding.SelectedValue = Convert.ToString(pt.Rows[0]["UseNoRoundingPrice"]);
            }

            if (this.chkNoPrintReceipt)
            {
                this.tb_ReceiptCopy.Text = Convert.ToInt32(pt.Rows[0]["NoPrintReceiptCopy"]).ToString(this.formatQty);
            }
            if (this.chkIsDisplayCashChange)
            {
                this.rb_CashChange.SelectedValue = Convert.ToString(pt.Rows[0]["IsDisplayCashChange"]);
            }
            if (this.chkIsRequireAuthorize) 
            {
                this.rb_RequireAuthorize.SelectedValue = Convert.ToString(pt.Rows[0]["RequireAuthorize"]);
            }

            this.tb_DisplayName.Text = Convert.ToString(pt.Rows[0]["DisplayName"]);
            this.rb_DisplayInReceipt.SelectedValue = Convert.ToString(pt.Rows[0]["IsDisplayNameByOriginalPayType"]);
            if (this.chkMaximum)
            {
                this.tb_MaximumPayAmount.Text = Convert.ToDecimal(pt.Rows[0]["MaximumCanPayPrice"]).ToString(this.formatCurrency);
            }

            if (this.chkMinimum)
            {
                this.tb_MinimumPayAmount.Text = Convert.ToDecimal(pt.Rows[0]["MinimumCanPayPrice"]).ToString(this.formatCurrency);
            }

            this.tb_DefaultPayAmount.Text = Convert.ToDecimal(pt.Rows[0]["DefaultPayPrice"]).ToString(this.formatCurrency);
            this.rb_IsFixPayment.SelectedValue = Convert.ToString(pt.Rows[0]["IsFixPrice"]);
            this.rb_IsStockOnly.SelectedValue = Convert.ToString(pt.Rows[0]["IsOtherReceipt"]);

            if (this.chkIsOtherReceipt)
            {
                this.rb_IsPrintReceipt.SelectedValue = Convert.ToString(pt.Rows[0]["IsPrintOtherReceipt"]);
            }

            if (this.chkOtherReceiptPrinter)
            {
                this.ddl_OtherReceiptPrinter.SelectedValue = Convert.ToString(pt.Rows[0]["OtherReceiptPrinterID"]);
            }

            if (this.chkExcludeVat)
            {
                this.ddl_ExcludeVatServiceCharge.SelectedValue = Convert.ToString(pt.Rows[0]["OtherReceiptSkipExcludeVATAndServicecharge"]);
            }

            if (this.chkAdjustAmount)
            {
                // The same AdjustAmountToPayType value is loaded into both adjustment lists. Which
                // list is read on save depends on the stock-only choice.
                this.ddl_AdjustExcessPrice.SelectedValue = Convert.ToString(pt.Rows[0]["AdjustAmountToPayType"]);
            }

            if (this.chkCashInProduct)
            {
                this.ddl_ExcessPrice.SelectedValue = Convert.ToString(pt.Rows[0]["OtherReceiptHasCashInProductID"]);
            }

            this.ddl_ConvertTo.SelectedValue = Convert.ToString(pt.Rows[0]["ConvertPayTypeTo"]);
            this.ddl_EDCType.SelectedValue = Convert.ToString(pt.Rows[0]["EDCType"]);
            this.ddl_GroupSamePaytype.SelectedValue = Convert.ToString(pt.Rows[0]["NotCheckSamePaymentDetail"]);
            if (this.chkDefaultCc)
            {
                this.ddl_DefaultCcType.SelectedValue = Convert.ToString(pt.Rows[0]["DefaultCreditCardType"]);
            }

            if (this.chkDefaultBank)
            {
                this.ddl_DefaultBankName.SelectedValue = Convert.ToString(pt.Rows[0]["DefaultBankName"]);
            }

            if (this.chkAdjustAmount)
            {
                this.ddl_AdjustmentToPayType.SelectedValue = Convert.ToString(pt.Rows[0]["AdjustAmountToPayType"]);
            }

            // Do configuration for EDCType==20 QR Payment
            if (pt.Rows[0]["EDCType"].ToString() == "20")
            {
                this.GetQRPaymentConfigIntoControl();
            }
            else
            {
                this.txtQRPaymentCode.Text = "";
            }

        }
    }

    /// <summary>
    /// GetPayTypeGroup function
    /// </summary>
    /// <param name="langID">langID</param>
    public void GetPayTypeGroup(int langID)
    {
        this.ddl_PayTypeGroup.Items.Clear();
        this.ddl_PayTypeGroup.DataTextField = "PayTypeGroupName";
        this.ddl_PayTypeGroup.DataValueField = "PayTypeGroupID";
        try
        {
            DataTable payTypeGroup = this.objDB.List("SELECT * FROM paytypegroup WHERE LangID=" + langID + ";", this.objCon);
            // Groups are filtered by the session language. The "0" placeholder appears only when
            // that language has no groups or the query fails.
            if (payTypeGroup.Rows.Count > 0)
            {
                this.ddl_PayTypeGroup.DataSource = payTypeGroup;
                this.ddl_PayTypeGroup.DataBind();
            }
            else
            {
                this.ddl_PayTypeGroup.Items.Insert(0, "-- No Select --");
                this.ddl_PayTypeGroup.Items[0].Value = "0";
            }
        }
        catch (Exception ex)
        {
            this.ddl_PayTypeGroup.Items.Insert(0, "-- No Select --");
            this.ddl_PayTypeGroup.Items[0].Value = "0";
        }
    }

    public void GetCashOutProduct()
    {
        this.ddl_ExcessPrice.Items.Clear();
        this.ddl_ExcessPrice.DataTextField = "ProductName";
        this.ddl_ExcessPrice.DataValueField = "ProductID";
        try
        {
            DataTable products = this.objDB.List("SELECT * FROM cashoutproducts c JOIN cashoutproductdept cd ON c.ProductDeptID=cd.ProductDeptID WHERE cd.CashMovement=1;", this.objCon);
            this.ddl_ExcessPrice.DataSource = products;
            this.ddl_ExcessPrice.DataBind();
        }
        catch (Exception ex)
        {
        }

        // Inserted after binding so the "0" placeholder is first, whether or not products loaded.
        // Only products whose department has CashMovement = 1 are listed.
        this.ddl_ExcessPrice.Items.Insert(0, "-- No Select --");
        this.ddl_ExcessPrice.Items[0].Value = "0";
    }

    /// <summary>
    /// GetPayTypeAtStockOnlyZero function
    /// </summary>
    public void GetPayTypeAtStockOnlyZero()
    {
        this.ddl_ConvertTo.Items.Clear();
        this.ddl_ConvertTo.DataTextField = "PayType";
        this.ddl_ConvertTo.DataValueField = "TypeID";

        this.ddl_AdjustExcessPrice.Items.Clear();
        this.ddl_AdjustExcessPrice.DataTextField = "PayType";
        this.ddl_AdjustExcessPrice.DataValueField = "TypeID";

        this.ddl_AdjustmentToPayType.Items.Clear();
        this.ddl_AdjustmentToPayType.DataTextField = "PayType";
        this.ddl_AdjustmentToPayType.DataValueField = "TypeID";
        try
        {
            // One result, pay types that are not other-receipt and not deleted, feeds all three
            // lists.
            DataTable payType = this.objDB.List("SELECT * FROM PayType WHERE IsOtherReceipt=0 AND Deleted=0;", this.objCon);
            this.ddl_ConvertTo.DataSource = payType;
            this.ddl_ConvertTo.DataBind();
            this.ddl_AdjustExcessPrice.DataSource = payType;
            this.ddl_AdjustExcessPrice.DataBind();
            this.ddl_AdjustmentToPayType.DataSource = payType;
            this.ddl_AdjustmentToPayType.DataBind();
        }
        catch (Exception ex)
        {
        }

        // The placeholders are inserted after DataBind, since binding replaces the items. Each
        // list ends with "0" as its first item, meaning none, even when the query fails.
        this.ddl_ConvertTo.Items.Insert(0, "-- No Conversion --");
        this.ddl_ConvertTo.Items[0].Value = "0";

        this.ddl_AdjustExcessPrice.Items.Insert(0, "-- No Select --");
        this.ddl_AdjustExcessPrice.Items[0].Value = "0";

        this.ddl_AdjustmentToPayType.Items.Insert(0, "-- No Select --");
        this.ddl_AdjustmentToPayType.Items[0].Value = "0";
    }

    /// <summary>
    /// GetBankName function
    /// </summary>
    public void GetBankName()
    {
        this.ddl_DefaultBankName.Items.Clear();
        this.ddl_DefaultBankName.DataTextField = "BankName";
        this.ddl_DefaultBankName.DataValueField = "BankNameID";
        try
        {
            DataTable bankName = this.objDB.List("SELECT * FROM BankName WHERE Deleted=0;", this.objCon);
            this.ddl_DefaultBankName.DataSource = bankName;
            this.ddl_DefaultBankName.DataBind();
        }
        catch (Exception ex)
        {
        }

        this.ddl_DefaultBankName.Items.Insert(0, "-- No Select --");
        this.ddl_DefaultBankName.Items[0].Value = "0";
    }

    /// <summary>
    /// GetCreditCard function
    /// </summary>
    public void GetCreditCard()
    {
        this.ddl_DefaultCcType.Items.Clear();
        this.ddl_DefaultCcType.DataTextField = "CreditCardType";
        this.ddl_DefaultCcType.DataValueField = "CCTypeID";
        try
        {
            DataTable creditCard = this.objDB.List("SELECT * FROM creditcardtype WHERE Deleted=0;", this.objCon);
            this.ddl_DefaultCcType.DataSource = creditCard;
            this.ddl_DefaultCcType.DataBind();
        }
        catch (Exception ex)
        {
        }

        this.ddl_DefaultCcType.Items.Insert(0, "-- No Select --");
        this.ddl_DefaultCcType.Items[0].Value = "0";
    }

    public void GetEDCType()
    {
        this.ddl_EDCType.Items.Clear();
        this.ddl_EDCType.DataTextField = "EDCTypeName";
        this.ddl_EDCType.DataValueField = "EDCTypeID";
        try
        {
            // The UNION adds a row with id 0 as the "no selection" entry, and the ordering by id
            // puts it first. Rows whose name is NULL are labelled with their id, and id 0 is
            // always relabelled.
            string sql = "Select EDCTypeID, EDCTypeName From EDC_TypeName Where Deleted = 0 UNION Select 0, '-- No Select --' as EDCTypeName  Order By EDCTypeID ";

            DataTable dataList = this.objDB.List(sql, this.objCon);

            for (int i = 0; i <= dataList.Rows.Count - 1; i++)
            {
                if (dataList.Rows[i]["EDCTypeName"] == System.DBNull.Value)
                {
                    if (Convert.ToInt16(dataList.Rows[i]["EDCTypeID"]) == 0)
                    {
                        dataList.Rows[i]["EDCTypeName"] = "--- No Select ---";
                    }
                    else
                    {
                        dataList.Rows[i]["EDCTypeName"] = dataList.Rows[i]["EDCTypeID"];
                    }
                }
                else
                {
                    if (Convert.ToInt16(dataList.Rows[i]["EDCTypeID"]) == 0)
                    {
                        dataList.Rows[i]["EDCTypeName"] = "--- No Select ---";
                    }
                }
            }


            this.ddl_EDCType.DataSource = dataList;
            this.ddl_EDCType.DataBind();
        }
        catch (Exception ex)
        {
            this.lblEDCType.Text = ex.ToString();
        }
    }

    #region "QR Payment Configuration"
    private void GetQRPaymentConfigIntoControl()
    {
        string sqlGet = "Select * From PayType_QRPaymentConfig Where PayTypeID = " + this.payTypeId.ToString();
        DataTable dtGet;
        try
        {
            dtGet = this.objDB.List(sqlGet, this.objCon);
        }
        catch (Exception ex)
        {
            dtGet = new DataTable();
        }

        // No row, or a failed query, shows an empty code with the first inquiry option selected.
        // Only a stored 1 selects the second option.
        if (dtGet.Rows.Count == 0)
        {
            this.txtQRPaymentCode.Text = "";
            this.optQRPaymentInquiry.SelectedIndex = 0;
        }
        else
        {
            this.txtQRPaymentCode.Text = dtGet.Rows[0]["CodeForQRPayment"].ToString();
            if (int.Parse(dtGet.Rows[0]["UseInquiryFeature"].ToString()) == 1)
            {
                this.optQRPaymentInquiry.SelectedIndex = 1;
            }
            else
            {
                this.optQRPaymentInquiry.SelectedIndex = 0;
            }
        }
    }
    #endregion

    /// <summary>
    /// GetPrinters function
    /// </summary>
    public void GetPrinters()
    {
        this.ddl_OtherReceiptPrinter.Items.Clear();
        this.ddl_OtherReceiptPrinter.DataTextField = "PrinterName";
        this.ddl_OtherReceiptPrinter.DataValueField = "PrinterID";
        try
        {
            // Only printers of type 4 that are not deleted are offered. The "0" placeholder is
            // always first.
            DataTable Printers = this.objDB.List("SELECT * FROM printers WHERE Deleted=0 AND PrinterTypeID=4;", this.objCon);
            if (Printers.Rows.Count > 0)
            {
                this.ddl_OtherReceiptPrinter.DataSource = Printers;
                this.ddl_OtherReceiptPrinter.DataBind();
            }
        }
        catch (Exception ex)
        {
        }

        this.ddl_OtherReceiptPrinter.Items.Insert(0, "-- No Select --");
        this.ddl_OtherReceiptPrinter.Items[0].Value = "0";
    }

    /// <summary>
    /// GetGroupSamePayType function
    /// </summary>
    public void GetGroupSamePayType()
    {
        this.ddl_GroupSamePaytype.Items.Clear();
        this.ddl_GroupSamePaytype.DataTextField = "Description";
        this.ddl_GroupSamePaytype.DataValueField = "GroupID";
        try
        {
            DataTable groupPaymentDescription = this.objDB.List("SELECT * FROM PayType_GroupPaymentDescription;", this.objCon);
            if (groupPaymentDescription.Rows.Count > 0)
            {
                this.ddl_GroupSamePaytype.DataSource = groupPaymentDescription;
                this.ddl_GroupSamePaytype.DataBind();
            }
            else
            {
                // The fallback list maps Yes to 0 and No to 1 and preselects No. The same list is
                // built when the table is empty and when the query fails.
                this.ddl_GroupSamePaytype.Items.Insert(0, "  Yes  ");
                this.ddl_GroupSamePaytype.Items[0].Value = "0";
                this.ddl_GroupSamePaytype.Items.Insert(1, "  No  ");
                this.ddl_GroupSamePaytype.Items[1].Value = "1";
                this.ddl_GroupSamePaytype.SelectedValue = "1";
            }
        }
        catch (Exception ex)
        {
            this.ddl_GroupSamePaytype.Items.Insert(0, "  Yes  ");
            this.ddl_GroupSamePaytype.Items[0].Value = "0";
            this.ddl_GroupSamePaytype.Items.Insert(1, "  No  ");
            this.ddl_GroupSamePaytype.Items[1].Value = "1";
            this.ddl_GroupSamePaytype.SelectedValue = "1";
        }
    }


    public void GetSkipPrice()
    {

        this.ddl_ExcludeVatServiceCharge.Items.Clear();
        this.ddl_ExcludeVatServiceCharge.DataTextField = "Description";
        this.ddl_ExcludeVatServiceCharge.DataValueField = "OtherReceiptSkipID";

        DataTable skipPrice = new DataTable();

        try
        {
            skipPrice = this.objDB.List("SELECT * FROM paytype_otherreceiptskippricedescription", this.objCon);
            if (skipPrice.Rows.Count != 0)
            {
                this.ddl_ExcludeVatServiceCharge.DataSource = skipPrice;
                this.ddl_ExcludeVatServiceCharge.DataBind();
            }
        }
        catch (Exception ex)
        {
            skipPrice = new DataTable();
        }

        // The placeholder is added only when no descriptions loaded. When rows exist, "0" is not
        // among the items.
        if (skipPrice.Rows.Count == 0)
        {
            this.ddl_ExcludeVatServiceCharge.Items.Insert(0, "-- No Select --");
            this.ddl_ExcludeVatServiceCharge.Items[0].Value = "0";
        }
    }

    /// <summary>
    /// AddUpdatePayType function
    /// </summary>
    /// <param name="PayTypeID">PayTypeID</param>
    /// <param name="PayTypeGroupID">PayTypeGroupID</param>
    /// <param name="payTypeCode">payTypeCode</param>
    /// <param name="PayType">PayType</param>
    /// <param name="DisplayName">DisplayName</param>
    /// <param name="PayTypeOrdering">PayTypeOrdering</param>
    /// <param name="PrepaidDiscountPercent">PrepaidDiscountPercent</param>
    /// <param name="IsVAT">IsVAT</param>
    /// <param name="IsRequire">IsRequire</param>
    /// <param name="IsOtherReceipt">IsOtherReceipt</param>
    /// <param name="isPrintOtherReceipt">isPrintOtherReceipt</param>
    /// <param name="IsOpenDrawer">IsOpenDrawer</param>
    /// <param name="edcType">edcType</param>
    /// <param name="qrPaymentCode">code used for QR Payment:edcType==20</param>
    /// <param name="qrUseInquiryFeature">0=No use of Inquiry, 1= Use inquiry</param>
    /// <param name="ConvertPayTypeTo">ConvertPayTypeTo</param>
    /// <param name="AdjustAmountToPayType">AdjustAmountToPayType</param>
    /// <param name="IsDisplayNameByOriginalPayType">IsDisplayNameByOriginalPayType</param>
    /// <param name="DefaultPayPrice">DefaultPayPrice</param>
    /// <param name="IsFixPrice">IsFixPrice</param>
    /// <param name="MinimumCanPayPrice">MinimumCanPayPrice</param>
    /// <param name="MaximumCanPayPrice">MaximumCanPayPrice</param>
    /// <param name="otherReceiptSkipExcludeAndServiceCharge">otherReceiptSkipExcludeAndServiceCharge</param>
    /// <param name="otherReceiptCashInProductID">otherReceiptCashInProductID</param>
    /// <param name="otherReceiptPrinterID">otherReceiptPrinterID</param>
    /// <param name="IsSignature">IsSignature</param>
    /// <param name="useNoRoundingPrice">useNoRoundingPrice</param>
    /// <param name="NoPrintReceiptCopy">NoPrintReceiptCopy</param>
    /// <param name="PayTypeProp">PayTypeProp</param>
    /// <param name="notGroupSamePayDetail">notGroupSamePayDetail</param>
    /// <param name="DefaultCreditCardType">DefaultCreditCardType</param>
    /// <param name="DefaultBankName">DefaultBankName</param>
    /// <param name="IsDisplayCashChange">IsDisplayCashChange</param>
    /// <param name="requireAuthorize">requireAuthorize</param>
    /// <param name="objCnn">objCnn</param>
    /// <returns>AddUpdate Pay Type</returns>
    public bool AddUpdatePayType(int PayTypeID, int PayTypeGroupID, string payTypeCode, string PayType, string DisplayName, decimal PayTypeOrdering, decimal PrepaidDiscountPercent, int IsVAT, int IsRequire, int IsOtherReceipt, int isPrintOtherReceipt, int IsOpenDrawer, int edcType,  string qrPaymentCode, int qrUseInquiryFeature, int ConvertPayTypeTo, int AdjustAmountToPayType, int IsDisplayNameByOriginalPayType, decimal DefaultPayPrice, int IsFixPrice, decimal MinimumCanPayPrice, decimal MaximumCanPayPrice, int otherReceiptSkipExcludeAndServiceCharge, int otherReceiptCashInProductID, int otherReceiptPrinterID, int IsSignature, int useNoRoundingPrice, string NoPrintReceiptCopy, string PayTypeProp, int notGroupSamePayDetail, int DefaultCreditCardType, int DefaultBankName, int IsDisplayCashChange, int requireAuthorize, MySqlConnection objCnn)
    {
        string sqlCommand;
        string sqlExtendColumn;
        string sqlExtendInsert;
        string sqlExtendUpdate;
        int maxID = 100;
        int payTypeIdChange = PayTypeID;
        bool addOtherReceiptDocType;
        bool success = false;

        // The ID lookup, the PayType write, the QR config write and the document-type insert share
        // this Serializable transaction. They are committed together or rolled back together.
        MySqlTransaction objTran = objCnn.BeginTransaction(IsolationLevel.Serializable);

        DataTable payType = new DataTable();

        // Map Column
        sqlCommand = "Describe PayType ";
        payType = this.objDB.List(sqlCommand, objCnn);
        sqlExtendColumn = "";
        sqlExtendUpdate = "";
        sqlExtendInsert = "";

        // Each optional column found by DESCRIBE adds one fragment to the column list, one to the
        // insert values and one to the update SET clause. All three fragments for a column must be
        // added together and in the same order, or inserted values shift onto the wrong columns. A
        // column the table lacks is left out of both statements.
        if (payType.Select("Field = 'IsPrintOtherReceipt'").Length > 0)
        {
            sqlExtendColumn += ", IsPrintOtherReceipt";
            sqlExtendInsert += ", " + isPrintOtherReceipt + " ";
            sqlExtendUpdate += ", IsPrintOtherReceipt = " + isPrintOtherReceipt + " ";
        }

        if (payType.Select("Field = 'DefaultCreditCardType'").Length > 0)
        {
            sqlExtendColumn += ", DefaultCreditCardType";
            sqlExtendInsert += ", " + DefaultCreditCardType + " ";
            sqlExtendUpdate += ", DefaultCreditCardType = " + DefaultCreditCardType + " ";
        }

        if (payType.Select("Field = 'DefaultBankName'").Length > 0)
        {
            sqlExtendColumn += ", DefaultBankName";
            sqlExtendInsert += ", " + DefaultBankName + " ";
            sqlExtendUpdate += ", DefaultBankName = " + DefaultBankName + " ";
        }

        if (payType.Select("Field = 'UseNoRoundingPrice'").Length > 0)
        {
            sqlExtendColumn += ", UseNoRoundingPrice";
            sqlExtendInsert += ", " + useNoRoundingPrice + " ";
            sqlExtendUpdate += ", UseNoRoundingPrice = " + useNoRoundingPrice + " ";
        }

        if (payType.Select("Field = 'AdjustAmountToPayType'").Length > 0)
        {
            sqlExtendColumn += ", AdjustAmountToPayType";
            sqlExtendInsert += ", " + AdjustAmountToPayType + " ";
            sqlExtendUpdate += ", AdjustAmountToPayType = " + AdjustAmountToPayType + " ";
        }

        if (payType.Select("Field = 'OtherReceiptSkipExcludeVATAndServiceCharge'").Length > 0)
        {
            sqlExtendColumn += ", OtherReceiptSkipExcludeVATAndServiceCharge";
            sqlExtendInsert += ", " + otherReceiptSkipExcludeAndServiceCharge + " ";
            sqlExtendUpdate += ", OtherReceiptSkipExcludeVATAndServiceCharge = " + otherReceiptSkipExcludeAndServiceCharge + " ";
        }

        if (payType.Select("Field = 'OtherReceiptHasCashInProductID'").Length > 0)
        {
            sqlExtendColumn += ", OtherReceiptHasCashInProductID";
            sqlExtendInsert += ", " + otherReceiptCashInProductID + " ";
            sqlExtendUpdate += ",  OtherReceiptHasCashInProductID= " + otherReceiptCashInProductID + " ";
        }

        if (payType.Select("Field = 'OtherReceiptPrinterID'").Length > 0)
        {
            sqlExtendColumn += ", OtherReceiptPrinterID";
            sqlExtendInsert += ", " + otherReceiptPrinterID + " ";
            sqlExtendUpdate += ", OtherReceiptPrinterID = " + otherReceiptPrinterID + " ";
        }

        if (payType.Select("Field = 'IsDisplayCashChange'").Length > 0)
        {
            sqlExtendColumn += ", IsDisplayCashChange";
            sqlExtendInsert += ", " + IsDisplayCashChange + " ";
            sqlExtendUpdate += ", IsDisplayCashChange = " + IsDisplayCashChange + " ";
        }
        if (payType.Select("Field = 'RequireAuthorize'").Length > 0)
        {
            sqlExtendColumn += ", RequireAuthorize";
            sqlExtendInsert += ", " + requireAuthorize + " ";
            sqlExtendUpdate += ", RequireAuthorize = " + requireAuthorize + " ";
        }

        // If  Create New PayType
        if (PayTypeID == 0)
        {
            // New ids come from the 100–1000 range as the highest id in that range plus one. For
            // example, if rows 100 to 104 exist, the new id is 105. Ids outside the range do not
            // affect the result.
            sqlCommand = "SELECT Max(TypeID) + 1 AS MaxID FROM PayType WHERE TypeID <= 1000 AND TypeID >= 100";
            payType = this.objDB.List(sqlCommand, objCnn);
            if (payType.Rows.Count == 0)
            {
                maxID = 100;
                Response.Write(maxID.ToString());
            }
            else
            {
                // With no row in the range, MAX returns NULL and the sum stays NULL. That empty
                // value is replaced here so the first id handed out is 100.
                if (string.IsNullOrEmpty(payType.Rows[0]["MaxID"].ToString()))
                {
                    payType.Rows[0]["MaxID"] = 100;
                }

                maxID = Convert.ToInt32(payType.Rows[0]["MaxID"]);
                Response.Write(Convert.ToInt32(payType.Rows[0]["MaxID"]) + "<br>" + maxID);
            }


            // A new pay type flagged as other receipt always gets a document type. Any other new
            // pay type never gets one.
            if (IsOtherReceipt > 0)
            {
                addOtherReceiptDocType = true;
            }
            else
            {
                addOtherReceiptDocType = false;
            }
        }
        else // Edit PayType
        {
            // When editing, the other-receipt document type is added only if
            // PaymentTypeMaterialDocument has no row for this pay type yet. Saving an existing
            // other-receipt pay type again therefore does not add a second one.
            if (IsOtherReceipt > 0)
            {
                sqlCommand = "SELECT * FROM PaymentTypeMaterialDocument WHERE PayTypeID = " + PayTypeID;
                payType = this.objDB.List(sqlCommand, objCnn);
                if (payType.Rows.Count == 0)
                {
                    addOtherReceiptDocType = true;
                }
                else
                {
                    addOtherReceiptDocType = false;
                }
            }
            else
            {
                addOtherReceiptDocType = false;
            }
        }

        try
        {
            if (PayTypeID == 0)
            {
                // payTypeIdChange holds the id actually written: maxID for an insert, the given id
                // for an update. The QR config rows are keyed by it.
                payTypeIdChange = maxID;
                // A new row always gets IsSale = 1 and Deleted = 0. The optional column names in
                // sqlExtendColumn and the values in sqlExtendInsert are appended at the end of the
                // two lists, so each value lines up with its column only while both strings are
                // built in the same order.
                sqlCommand = "Insert INTO PayType(TypeID, PayType, PayTypeGroupID, DisplayName, PrepaidDiscountPercent, IsVAT, IsRequire, IsSale, Deleted, PayTypeCode, IsOtherReceipt, PayTypeOrdering, IsOpenDrawer, EDCType, ConvertPayTypeTo, IsDisplayNameByOriginalPayType, DefaultPayPrice, IsFixPrice, MinimumCanPayPrice ,MaximumCanPayPrice , PrintSignatureInReceipt, NoPrintReceiptCopy, PayTypeProperty, NotCheckSamePaymentDetail" + sqlExtendColumn + ") VALUES(" + maxID + ", @PayType, " + PayTypeGroupID + ", @DisplayName, " + PrepaidDiscountPercent + ", " + IsVAT + ", " + IsRequire + ", 1, 0, @PayTypeCode, " + IsOtherReceipt + ", " + PayTypeOrdering + "," + IsOpenDrawer + ", " + edcType + ", " + ConvertPayTypeTo + ", " + IsDisplayNameByOriginalPayType + ", " + DefaultPayPrice + ", " + IsFixPrice + ", " + MinimumCanPayPrice + ", " + MaximumCanPayPrice + ", " + IsSignature + ", @NoPrintReceiptCopy, @PayTypeProp, " + notGroupSamePayDetail + sqlExtendInsert + ") ";
            }
            else
            {
                payTypeIdChange = PayTypeID;
                sqlCommand = "Update PayType Set Paytype = @PayType, PayTypeGroupID = " + PayTypeGroupID + ", IsOpenDrawer = " + IsOpenDrawer + ", DisplayName = @DisplayName, PrepaidDiscountPercent = " + PrepaidDiscountPercent + ", IsVAT = " + IsVAT + ", EDCType = " + edcType + ", ConvertPayTypeTo = " + ConvertPayTypeTo + ", IsDisplayNameByOriginalPayType = " + IsDisplayNameByOriginalPayType + ", PayTypeCode = @PayTypeCode, DefaultPayPrice = " + DefaultPayPrice + ", IsFixPrice = " + IsFixPrice + ", IsOtherReceipt = " + IsOtherReceipt + ", MinimumCanPayPrice = " + MinimumCanPayPrice + ", MaximumCanPayPrice = " + MaximumCanPayPrice + ", IsRequire = " + IsRequire + ", PrintSignatureInReceipt = " + IsSignature + ", NoPrintReceiptCopy = @NoPrintReceiptCopy, PayTypeOrdering = " + PayTypeOrdering + ", PayTypeProperty = @PayTypeProp, NotCheckSamePaymentDetail = " + notGroupSamePayDetail + sqlExtendUpdate + " Where TypeID = " + PayTypeID;
            }

            // Save or Update PayType
            MySqlCommand payTypeCommand = new MySqlCommand(sqlCommand, objCnn, objTran);
            payTypeCommand.Parameters.AddWithValue("@PayType", PayType);
            payTypeCommand.Parameters.AddWithValue("@DisplayName", DisplayName);
            payTypeCommand.Parameters.AddWithValue("@PayTypeCode", payTypeCode);
            payTypeCommand.Parameters.AddWithValue("@NoPrintReceiptCopy", NoPrintReceiptCopy);
            payTypeCommand.Parameters.AddWithValue("@PayTypeProp", PayTypeProp);
            payTypeCommand.ExecuteNonQuery();

            // Do Save QR Payment
            if (edcType == 20)
            {
                if (POSUtilSQL.IsTableExist(this.objDB,objCnn,"PayType_QRPaymentConfig"))
                {
                    sqlCommand = "Select * From PayType_QRPaymentConfig Where PayTypeID = " + payTypeIdChange.ToString();
                    DataTable dtLoaded = this.objDB.List(sqlCommand, objCnn);
                    if(dtLoaded.Rows.Count==0)
                    {
                        sqlCommand = "INSERT INTO PayType_QRPaymentConfig(PayTypeID, CodeForQRPayment, UseInquiryFeature) VALUES(" +
                                    payTypeIdChange.ToString() + ", @CodeForQRPayment, " + qrUseInquiryFeature.ToString() + ") ";
                    }
                    else
                    {
                        sqlCommand = "Update PayType_QRPaymentConfig Set CodeForQRPayment = @CodeForQRPayment, UseInquiryFeature = " + qrUseInquiryFeature.ToString() +
                               " Where PayTypeID = " + payTypeIdChange.ToString();
                    }

                    MySqlCommand qrCommand = new MySqlCommand(sqlCommand, objCnn, objTran);
                    qrCommand.Parameters.AddWithValue("@CodeForQRPayment", qrPaymentCode);
                    qrCommand.ExecuteNonQuery();
                }
            }

            if (addOtherReceiptDocType)
            {
                if (PayTypeID == 0)
                {
                    this.objCP.AddOtherReceiptDocType(maxID, DisplayName, objCnn, objTran);
                }
                else
                {
                    this.objCP.AddOtherReceiptDocType(PayTypeID, DisplayName, objCnn, objTran);
                }
            }

            objTran.Commit();
            success = true;
        }
        catch (Exception ex)
        {
            // On any failure the whole save is undone. The exception text is kept in ViewState for
            // the caller to show, and the method returns false.
            objTran.Rollback();
            this.ViewState["AddUpdatePayTypeError"] = ex.ToString();
        }

        return success;
    }

    /// <summary>
    /// GoToAddUpdateFunction function
    /// </summary>
    public void GoToAddUpdateFunction()
    {
        // A missing keyid converts to 0, which sends the save down the insert path. The adjustment
        // target comes from ddl_AdjustExcessPrice when rb_IsStockOnly is "1" and from
        // ddl_AdjustmentToPayType otherwise. Both lists write to the same AdjustAmountToPayType
        // column.
        bool addUpdate = this.AddUpdatePayType(Convert.ToInt32(Request.QueryString["keyid"]), Convert.ToInt32(this.ddl_PayTypeGroup.SelectedValue), this.tb_PayTypeCode.Text, this.tb_PayTypeName.Text, this.tb_DisplayName.Text, Convert.ToDecimal(this.tb_PayTypeOrdering.Text), Convert.ToDecimal(this.tb_Perc.Text), Convert.ToInt32(this.rb_IsVat.SelectedValue), Convert.ToInt32(this.rb_IsRequire.SelectedValue), Convert.ToInt32(this.rb_IsStockOnly.SelectedValue), Convert.ToInt32(this.rb_IsPrintReceipt.SelectedValue), Convert.ToInt32(this.rb_Drawer.SelectedValue), Convert.ToInt32(this.ddl_EDCType.SelectedValue), this.txtQRPaymentCode.Text, int.Parse(this.optQRPaymentInquiry.SelectedItem.Value), Convert.ToInt32(this.ddl_ConvertTo.SelectedValue), this.rb_IsStockOnly.SelectedValue == "1" ? Convert.ToInt32(this.ddl_AdjustExcessPrice.SelectedValue) : Convert.ToInt32(this.ddl_AdjustmentToPayType.SelectedValue), Convert.ToInt32(this.rb_DisplayInReceipt.SelectedValue), Convert.ToDecimal(this.tb_DefaultPayAmount.Text), Convert.ToInt32(this.rb_IsFixPayment.SelectedValue), Convert.ToDecimal(this.tb_MinimumPayAmount.Text), Convert.ToDecimal(this.tb_MaximumPayAmount.Text), Convert.ToInt32(this.ddl_ExcludeVatServiceCharge.SelectedValue), Convert.ToInt32(this.ddl_ExcessPrice.SelectedValue), Convert.ToInt32(this.ddl_OtherReceiptPrinter.SelectedValue), Convert.ToInt32(this.rb_PrintSignature.SelectedValue), Convert.ToInt32(this.rb_Rounding.SelectedValue), this.tb_ReceiptCopy.Text, this.rb_IncludeEndDay.SelectedValue, Convert.ToInt32(this.ddl_GroupSamePaytype.SelectedValue), Convert.ToInt32(this.ddl_DefaultCcType.SelectedValue), Convert.ToInt32(this.ddl_DefaultBankName.SelectedValue), Convert.ToInt32(this.rb_CashChange.SelectedValue), Convert.ToInt32(this.rb_RequireAuthorize.SelectedValue), this.objCon);
        if (addUpdate)
        {
            // The client-side redirect is registered only after a successful commit. On failure
            // the stored error text is written to the response instead.
            ScriptManager.RegisterStartupScript(this, this.GetType(), "setLocationHref", "setLocationHref();", true);
        }
        else
        {
            Response.Write(Convert.ToString(this.ViewState["AddUpdatePayTypeError"]));
        }
    }

    /// <summary>
    /// Page_Unload
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">e</param>
    protected void Page_Unload(object sender, EventArgs e)
    {
        // Closes the connection opened in Page_Load, so it is released after every request.
        this.objCon.Close();
    }

    protected void btnAddUpdate_Click(object sender, EventArgs e)
    {
        string alert = "";

        // Every missing required field is collected into one message. For example, an empty name
        // and code give "Please Insert PayType Name, PayType Code.". The save runs only when all
        // four fields are filled.
        if (tb_PayTypeName.Text == "")
        {
            alert = "PayType Name";
        }

        if (tb_PayTypeCode.Text == "")
        {
            if (alert == "") { alert = "PayType Code"; } else { alert += ", PayType Code"; }
        }

        if (tb_PayTypeOrdering.Text == "")
        {
            if (alert == "") { alert = "PayType Ordering"; } else { alert += ", PayType Ordering"; }
        }

        if (tb_DisplayName.Text == "")
        {
            if (alert == "") { alert = "PayType Display Name"; } else { alert += ", PayType Display Name"; }
        }

        if (tb_PayTypeName.Text.Length > 0 && tb_PayTypeCode.Text.Length > 0 && tb_PayTypeOrdering.Text.Length > 0 && tb_DisplayName.Text.Length > 0)
        {
            GoToAddUpdateFunction();
        }
        else
        {
            Response.Write("<SCRIPT LANGUAGE='JAVASCRIPT'>alert('Please Insert " + alert + ".')</SCRIPT>");
        }
    }
    #region Member Variables

    /// <summary>
    /// objCon
    /// </summary>
    private MySqlConnection objCon = new MySqlConnection();

    /// <summary>
    /// objDB
    /// </summary>
    private CDBUtil objDB = new CDBUtil();

    /// <summary>
    /// objCP
    /// </summary>
    private CPreferences objCP = new CPreferences();

    /// <summary>
    /// lang_en_string
    /// </summary>
    private string[] lang_en_string ={ "Pay Type Name", "Display At Front" };

    /// <summary>
    /// lang_th_string
    /// </summary>
    private string[] lang_th_string = { "" };

    /// <summary>
    /// action
    /// </summary>
    private string action = string.Empty;

    /// <summary>
    /// disDate
    /// </summary>
    public string disDate = "0";

    /// <summary>
    /// keyID
    /// </summary>
    public string keyID = "0";

    /// <summary>
    /// pageHeadOrBranch
    /// </summary>
    public string pageHeadOrBranch = string.Empty;

    /// <summary>
    /// formatQty
    /// </summary>
    public string formatQty = string.Empty;

    /// <summary>
    /// formatCurrency
    /// </summary>
    public string formatCurrency = string.Empty;

    /// <summary>
    /// formatDate
    /// </summary>
    public string formatDate = string.Empty;

    /// <summary>
    /// formatShortDate
    /// </summary>
    public string formatShortDate = string.Empty;

    /// <summary>
    /// formatFullDateTime
    /// </summary>
    public string formatFullDateTime = string.Empty;

    /// <summary>
    /// currencyName
    /// </summary>
    public string currencyName = string.Empty;

    /// <summary>
    /// nf
    /// </summary>
    public string nf;

    /// <summary>
    /// langCode
    /// </summary>
    public string langCode;

    /// <summary>
    /// Set only from the keyid query string on an edit. It is 0 otherwise.
    /// </summary>
    private int payTypeId;
    /// <summary>
    /// The chk flags are false until CheckColumn sets them from the live paytype schema.
    /// </summary>
    private bool chkIsOtherReceipt;
    private bool chkOtherReceiptPrinter;
    private bool chkExcludeVat;
    private bool chkPrintSignature;
    private bool chkNoPrintReceipt;
    private bool chkMaximum;
    private bool chkMinimum;
    private bool chkAdjustAmount;
    private bool chkCashInProduct;
    private bool chkRounding;
    private bool chkDefaultCc;
    private bool chkDefaultBank;
    private bool chkIsDisplayCashChange;
    private bool chkIsRequireAuthorize;

    #endregion Member Variables
}
