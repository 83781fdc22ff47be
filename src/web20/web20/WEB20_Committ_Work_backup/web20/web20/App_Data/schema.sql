-- Schema of the pay type page (Preferences/edit_paymenttype.aspx): the tables and columns that its SQL names.
CREATE TABLE property (CurrencyName VARCHAR(50), HeadOrBranch INT, QtyFormat VARCHAR(50), CurrencyFormat VARCHAR(50));

CREATE TABLE paytype (
  TypeID INT NOT NULL PRIMARY KEY,
  PayType VARCHAR(100) NOT NULL DEFAULT '',
  PayTypeGroupID INT NOT NULL DEFAULT 0,
  DisplayName VARCHAR(100) NOT NULL DEFAULT '',
  PrepaidDiscountPercent DECIMAL(18,4) NOT NULL DEFAULT 0,
  IsVAT INT NOT NULL DEFAULT 0,
  IsRequire INT NOT NULL DEFAULT 0,
  IsSale INT NOT NULL DEFAULT 1,
  Deleted INT NOT NULL DEFAULT 0,
  PayTypeCode VARCHAR(50) NOT NULL DEFAULT '',
  IsOtherReceipt INT NOT NULL DEFAULT 0,
  PayTypeOrdering INT NOT NULL DEFAULT 0,
  IsOpenDrawer INT NOT NULL DEFAULT 0,
  EDCType INT NOT NULL DEFAULT 0,
  ConvertPayTypeTo INT NOT NULL DEFAULT 0,
  IsDisplayNameByOriginalPayType INT NOT NULL DEFAULT 0,
  DefaultPayPrice DECIMAL(18,4) NOT NULL DEFAULT 0,
  IsFixPrice INT NOT NULL DEFAULT 0,
  MinimumCanPayPrice DECIMAL(18,4) NOT NULL DEFAULT 0,
  MaximumCanPayPrice DECIMAL(18,4) NOT NULL DEFAULT 0,
  PrintSignatureInReceipt INT NOT NULL DEFAULT 0,
  NoPrintReceiptCopy INT NOT NULL DEFAULT 0,
  PayTypeProperty INT NOT NULL DEFAULT 0,
  NotCheckSamePaymentDetail INT NOT NULL DEFAULT 0,
  IsPrintOtherReceipt INT NOT NULL DEFAULT 0,
  OtherReceiptPrinterID INT NOT NULL DEFAULT 0,
  OtherReceiptSkipExcludeVATAndServicecharge INT NOT NULL DEFAULT 0,
  AdjustAmountToPayType INT NOT NULL DEFAULT 0,
  OtherReceiptHasCashInProductID INT NOT NULL DEFAULT 0,
  UseNoRoundingPrice INT NOT NULL DEFAULT 0,
  DefaultCreditCardType INT NOT NULL DEFAULT 0,
  DefaultBankName INT NOT NULL DEFAULT 0,
  IsDisplayCashChange INT NOT NULL DEFAULT 0,
  RequireAuthorize INT NOT NULL DEFAULT 0
);

CREATE TABLE paytypegroup (PayTypeGroupID INT NOT NULL PRIMARY KEY, PayTypeGroupName VARCHAR(100), LangID INT);
CREATE TABLE cashoutproducts (ProductID INT NOT NULL PRIMARY KEY, ProductName VARCHAR(100), ProductDeptID INT);
CREATE TABLE cashoutproductdept (ProductDeptID INT NOT NULL PRIMARY KEY, CashMovement INT NOT NULL DEFAULT 0);
CREATE TABLE BankName (BankNameID INT NOT NULL PRIMARY KEY, BankName VARCHAR(100), Deleted INT NOT NULL DEFAULT 0);
CREATE TABLE creditcardtype (CCTypeID INT NOT NULL PRIMARY KEY, CreditCardType VARCHAR(100), Deleted INT NOT NULL DEFAULT 0);
CREATE TABLE EDC_TypeName (EDCTypeID INT NOT NULL PRIMARY KEY, EDCTypeName VARCHAR(100), Deleted INT NOT NULL DEFAULT 0);
CREATE TABLE printers (PrinterID INT NOT NULL PRIMARY KEY, PrinterName VARCHAR(100), PrinterTypeID INT, Deleted INT NOT NULL DEFAULT 0);
CREATE TABLE PayType_GroupPaymentDescription (GroupID INT NOT NULL PRIMARY KEY, Description VARCHAR(100));
CREATE TABLE paytype_otherreceiptskippricedescription (OtherReceiptSkipID INT NOT NULL PRIMARY KEY, Description VARCHAR(100));
CREATE TABLE PayType_QRPaymentConfig (PayTypeID INT NOT NULL PRIMARY KEY, CodeForQRPayment VARCHAR(100), UseInquiryFeature INT NOT NULL DEFAULT 0);
CREATE TABLE DocumentType (DocumentTypeID INT NOT NULL AUTO_INCREMENT PRIMARY KEY, DocumentTypeName VARCHAR(100));
CREATE TABLE PaymentTypeMaterialDocument (PayTypeID INT NOT NULL, DocumentTypeID INT NOT NULL, PRIMARY KEY (PayTypeID, DocumentTypeID));

INSERT INTO EDC_TypeName (EDCTypeID, EDCTypeName) VALUES (20, 'QR Payment');
INSERT INTO paytypegroup (PayTypeGroupID, PayTypeGroupName, LangID) VALUES (1, 'General', 1);
