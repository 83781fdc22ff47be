/*
 * Drives the pay type edit page over HTTP and checks the MySQL rows it writes, using the same
 * connection string as the site. The constructor clears the tables before each test, each test
 * seeds rows with Sql, fetches or posts the page with Get or Save, and reads results back with
 * Scalar. Save mimics a browser postback: Form scrapes the current field values from the fetched
 * HTML, the test's changes overwrite them, and __EVENTTARGET names the button. The tests share one
 * database, so they depend on this reset rather than on isolation.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

/// <summary>
/// The pay type page as its users drive it, through the site that start.sh serves, with the database that it writes.
/// </summary>
public class PayTypePageTests
{
    #region Constructors

    public PayTypePageTests()
    {
        // xUnit builds a new instance for every test, so this runs before each one; paytypegroup
        // row 1 is kept while every other listed table is emptied.
        this.Sql("DELETE FROM paytype; DELETE FROM PayType_QRPaymentConfig; DELETE FROM PaymentTypeMaterialDocument; DELETE FROM DocumentType; DELETE FROM paytypegroup WHERE PayTypeGroupID <> 1;");
    }

    #endregion Constructors

    [Fact]
    public void AddFormFillsItsListsFromTheDatabase()
    {
        // The two groups differ in their third column, and only the row holding 1 is expected in
        // the group list.
        this.Sql("INSERT INTO paytypegroup VALUES (2, 'Voucher', 1), (3, 'Gutschein', 2);");

        string html = this.Get("?action=add");

        Assert.Contains(">Voucher</option>", html);
        Assert.DoesNotContain("Gutschein", html);
        // With no row selected, the EDC type list is expected to hold exactly the no-select entry
        // and entry 20.
        Assert.Matches("<select name=\"ddl_EDCType\"[^>]*>\\s*<option value=\"0\">--- No Select ---</option>\\s*<option value=\"20\">QR Payment</option>", html);
        Assert.Matches("<span id=\"lblEDCType\"></span>", html);
        Assert.Contains(">Add Pay Type</button>", html);
    }

    [Fact]
    public void EditFormShowsTheRow()
    {
        this.Sql("INSERT INTO paytype (TypeID, PayType, PayTypeCode, DisplayName, PayTypeOrdering, DefaultPayPrice, EDCType, IsVAT) VALUES (150, 'Card', 'CC', 'Credit Card', 3, 1234.5, 20, 1);"
            + "INSERT INTO PayType_QRPaymentConfig VALUES (150, 'QR-150', 1);");

        string html = this.Get("?action=edit&keyid=150");
        Dictionary<string, string> form = Form(html);

        Assert.Equal("Card", form["tb_PayTypeName"]);
        Assert.Equal("CC", form["tb_PayTypeCode"]);
        Assert.Equal("Credit Card", form["tb_DisplayName"]);
        Assert.Equal("3", form["tb_PayTypeOrdering"]);
        // The stored 1234.5 is expected back with a thousands separator and two decimals.
        Assert.Equal("1,234.50", form["tb_DefaultPayAmount"]);
        Assert.Equal("1", form["rb_IsVat"]);
        Assert.Equal("20", form["ddl_EDCType"]);
        Assert.Equal("QR-150", form["txtQRPaymentCode"]);
        Assert.Equal("1", form["optQRPaymentInquiry"]);
        Assert.Contains(">Update Pay Type</button>", html);
    }

    [Fact]
    public void SaveNewTakesTheNextTypeIdAndStoresThePostedValues()
    {
        string html = this.Save("?action=add", new Dictionary<string, string>
        {
            ["tb_PayTypeName"] = "QR Pay", ["tb_PayTypeCode"] = "QR", ["tb_PayTypeOrdering"] = "4", ["tb_DisplayName"] = "QR Payment",
            ["tb_DefaultPayAmount"] = "25.5", ["rb_IsStockOnly"] = "1", ["ddl_EDCType"] = "20", ["txtQRPaymentCode"] = "PROMPT-1", ["optQRPaymentInquiry"] = "1",
        });

        Assert.Contains("setLocationHref();", html);
        // On an empty table the first id is expected to be 100, and DefaultPayPrice comes back
        // with four decimals; CONCAT_WS skips NULLs, so a NULL column would drop its segment
        // instead of leaving it empty.
        Assert.Equal("100|QR Pay|QR|QR Payment|4|25.5000|1|20|1", this.Scalar("SELECT CONCAT_WS('|', TypeID, PayType, PayTypeCode, DisplayName, PayTypeOrdering, DefaultPayPrice, IsOtherReceipt, EDCType, IsSale) FROM paytype"));
        Assert.Equal("PROMPT-1|1", this.Scalar("SELECT CONCAT_WS('|', CodeForQRPayment, UseInquiryFeature) FROM PayType_QRPaymentConfig WHERE PayTypeID = 100"));
        Assert.Equal("QR Payment", this.Scalar("SELECT GROUP_CONCAT(d.DocumentTypeName) FROM PaymentTypeMaterialDocument m JOIN DocumentType d ON d.DocumentTypeID = m.DocumentTypeID WHERE m.PayTypeID = 100"));

        // With ids 5, 100 and 120 present, the next save is expected to take 121, one past the
        // largest.
        this.Sql("INSERT INTO paytype (TypeID, PayType) VALUES (5, 'Cash'), (120, 'Card');");
        this.Save("?action=add", new Dictionary<string, string> { ["tb_PayTypeName"] = "Coupon", ["tb_PayTypeCode"] = "CP", ["tb_PayTypeOrdering"] = "5", ["tb_DisplayName"] = "Coupon" });

        Assert.Equal("121", this.Scalar("SELECT TypeID FROM paytype WHERE PayType = 'Coupon'"));
        // The Coupon post leaves the link count at 1, so this save is expected to add no document
        // type link.
        Assert.Equal("1", this.Scalar("SELECT COUNT(*) FROM PaymentTypeMaterialDocument"));
    }

    [Fact]
    public void UpdateChangesTheRowAndItsQrConfigWithoutASecondDocumentType()
    {
        this.Sql("INSERT INTO paytype (TypeID, PayType, PayTypeCode, DisplayName, PayTypeOrdering, EDCType, IsOtherReceipt) VALUES (150, 'Card', 'CC', 'Card', 1, 20, 1);"
            + "INSERT INTO PayType_QRPaymentConfig VALUES (150, 'OLD', 0);"
            + "INSERT INTO DocumentType VALUES (7, 'Card'); INSERT INTO PaymentTypeMaterialDocument VALUES (150, 7);");

        // Only these fields change; every other field is posted with the value the edit form
        // showed.
        string html = this.Save("?action=edit&keyid=150", new Dictionary<string, string> { ["tb_PayTypeName"] = "Bank Card", ["txtQRPaymentCode"] = "NEW", ["optQRPaymentInquiry"] = "1" });

        Assert.Contains("setLocationHref();", html);
        Assert.Equal("Bank Card|CC|1|20", this.Scalar("SELECT CONCAT_WS('|', PayType, PayTypeCode, IsOtherReceipt, EDCType) FROM paytype WHERE TypeID = 150"));
        Assert.Equal("NEW|1", this.Scalar("SELECT CONCAT_WS('|', CodeForQRPayment, UseInquiryFeature) FROM PayType_QRPaymentConfig WHERE PayTypeID = 150"));
        // The existing link to document type 7 stays the only one after the update.
        Assert.Equal("1", this.Scalar("SELECT COUNT(*) FROM PaymentTypeMaterialDocument"));
    }

    [Fact]
    public void SaveWithEmptyRequiredFieldsAlertsAndWritesNothing()
    {
        string html = this.Save("?action=add", new Dictionary<string, string> { ["tb_PayTypeCode"] = "X", ["tb_PayTypeOrdering"] = "1" });

        Assert.Contains("alert('Please Insert PayType Name, PayType Display Name.')", html);
        Assert.Equal("0", this.Scalar("SELECT COUNT(*) FROM paytype"));
    }

    [Fact]
    public void SaveSucceedsWithoutOptionalColumnsAndQrTable()
    {
        // CheckColumnExist and IsTableExist look names up in information_schema, so renaming makes
        // these columns and this table appear absent to the page.
        this.Sql("ALTER TABLE paytype RENAME COLUMN RequireAuthorize TO RequireAuthorizeOff, RENAME COLUMN DefaultBankName TO DefaultBankNameOff; RENAME TABLE PayType_QRPaymentConfig TO QRPaymentConfigOff;");
        try
        {
            string html = this.Get("?action=add");
            Assert.DoesNotContain("tr_RequireAuthorize", html);
            // Form skips a disabled select, so this list is left out of the post that follows.
            Assert.Matches("(?i)<select name=\"ddl_DefaultBankName\"[^>]*disabled", html);

            html = this.Save("?action=add", new Dictionary<string, string>
            {
                ["tb_PayTypeName"] = "QR", ["tb_PayTypeCode"] = "QR", ["tb_PayTypeOrdering"] = "1", ["tb_DisplayName"] = "QR", ["ddl_EDCType"] = "20", ["txtQRPaymentCode"] = "C",
            });

            Assert.Contains("setLocationHref();", html);
            Assert.Equal("100", this.Scalar("SELECT TypeID FROM paytype"));
        }
        finally
        {
            // Runs even when an assertion fails, so the tests that follow still see the real
            // schema.
            this.Sql("ALTER TABLE paytype RENAME COLUMN RequireAuthorizeOff TO RequireAuthorize, RENAME COLUMN DefaultBankNameOff TO DefaultBankName; RENAME TABLE QRPaymentConfigOff TO PayType_QRPaymentConfig;");
        }
    }

    #region Private Methods

    /// <summary>
    /// Opens the page, changes the fields and posts it back through its button, as a browser does
    /// </summary>
    private string Save(string query, Dictionary<string, string> changes)
    {
        // Scraping the page first carries its hidden fields, such as ASP.NET view state, into the
        // post along with the current values.
        Dictionary<string, string> form = Form(this.Get(query));
        foreach (KeyValuePair<string, string> change in changes)
        {
            form[change.Key] = change.Value;
        }

        // ASP.NET reads __EVENTTARGET to find the control that raised the postback, so the page
        // handles this post as a click on btna.
        form["__EVENTTARGET"] = "btna";
        return Client.PostAsync(PageUrl + query, new FormUrlEncodedContent(form)).Result.Content.ReadAsStringAsync().Result;
    }

    private string Get(string query)
    {
        return Client.GetStringAsync(PageUrl + query).Result;
    }

    /// <summary>
    /// The values that a browser posts for the page's form: enabled fields, checked radios, selected options
    /// </summary>
    private static Dictionary<string, string> Form(string html)
    {
        Dictionary<string, string> form = new Dictionary<string, string>();
        foreach (Match input in Regex.Matches(html, "<input ([^>]*)>"))
        {
            Dictionary<string, string> a = Attributes(input.Groups[1].Value);
            // Named, enabled inputs are expected to carry a type attribute; an unchecked radio is
            // skipped, and an input with no value posts an empty string.
            if (a.ContainsKey("name") && !a.ContainsKey("disabled") && (a["type"] != "radio" || a.ContainsKey("checked")))
            {
                form[a["name"]] = a.GetValueOrDefault("value", "");
            }
        }

        // Singleline lets the lazy .*? span newlines and stop at the first closing tag, so each
        // select is read with only its own options.
        foreach (Match select in Regex.Matches(html, "<select ([^>]*)>(.*?)</select>", RegexOptions.Singleline))
        {
            Dictionary<string, string> a = Attributes(select.Groups[1].Value);
            List<Dictionary<string, string>> options = Regex.Matches(select.Groups[2].Value, "<option ([^>]*)>").Select(o => Attributes(o.Groups[1].Value)).ToList();
            if (!a.ContainsKey("disabled") && options.Count > 0)
            {
                // As a browser does, the selected option wins, or else the first; for options 0
                // and 20 with none selected this posts "0".
                form[a["name"]] = (options.FirstOrDefault(o => o.ContainsKey("selected")) ?? options[0])["value"];
            }
        }

        return form;
    }

    private static Dictionary<string, string> Attributes(string tag)
    {
        // Only name="value" pairs are captured, so a bare attribute with no value counts as
        // absent; entities such as &amp; are decoded back.
        return Regex.Matches(tag, "([\\w-]+)=\"([^\"]*)\"").ToDictionary(m => m.Groups[1].Value, m => WebUtility.HtmlDecode(m.Groups[2].Value));
    }

    private void Sql(string sql)
    {
        using (MySqlConnection objCon = new MySqlConnection(ConnectionString))
        {
            objCon.Open();
            // One command runs every statement in the string, as the constructor's combined
            // DELETEs need.
            new MySqlCommand(sql, objCon).ExecuteNonQuery();
        }
    }

    private string Scalar(string sql)
    {
        using (MySqlConnection objCon = new MySqlConnection(ConnectionString))
        {
            objCon.Open();
            // Convert.ToString turns a NULL result, such as GROUP_CONCAT over no rows, into an
            // empty string.
            return Convert.ToString(new MySqlCommand(sql, objCon).ExecuteScalar());
        }
    }

    /// <summary>
    /// CallerFilePath fills in this source file's path when compiling, so Web.config is located
    /// relative to the test source instead of the build output.
    /// </summary>
    private static string SourceFile([CallerFilePath] string path = "")
    {
        return path;
    }

    #endregion Private Methods

    #region Member Variables

    private const string PageUrl = "http://127.0.0.1:8080/Preferences/edit_paymenttype.aspx";

    /// <summary>
    /// A single client is reused by every request from every test.
    /// </summary>
    private static readonly HttpClient Client = new HttpClient();

    /// <summary>
    /// The site's own connection setting, from its Web.config
    /// </summary>
    private static readonly string ConnectionString = XDocument.Load(Path.Combine(Path.GetDirectoryName(SourceFile()), "../../src/web20/web20/WEB20_Committ_Work_backup/web20/web20/Web.config"))
        .Descendants("add").First(e => (string)e.Attribute("name") == "ConnectionString").Attribute("connectionString").Value;

    #endregion Member Variables
}
