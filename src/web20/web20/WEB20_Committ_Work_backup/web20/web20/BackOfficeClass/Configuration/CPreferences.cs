using MySql.Data.MySqlClient;
using POSMySQL.POSControl;

namespace BackOfficeClass.Configuration
{
    /// <summary>
    /// CPreferences Class
    /// </summary>
    public class CPreferences
    {
        #region Public Methods

        /// <summary>
        /// CheckColumnExist function
        /// </summary>
        /// <param name="table">table</param>
        /// <param name="column">column</param>
        /// <param name="conn">conn</param>
        /// <returns>whether the table has the column</returns>
        public bool CheckColumnExist(string table, string column, MySqlConnection conn)
        {
            return this.objDB.List("SELECT COLUMN_NAME FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = '" + table + "' AND COLUMN_NAME = '" + column + "';", conn).Rows.Count > 0;
        }

        /// <summary>
        /// AddOtherReceiptDocType function: registers a document type named by the display name and links it to the pay type
        /// </summary>
        /// <param name="payTypeId">payTypeId</param>
        /// <param name="displayName">displayName</param>
        /// <param name="conn">conn</param>
        /// <param name="tran">tran</param>
        public void AddOtherReceiptDocType(int payTypeId, string displayName, MySqlConnection conn, MySqlTransaction tran)
        {
            MySqlCommand docTypeCommand = new MySqlCommand("INSERT INTO DocumentType(DocumentTypeName) VALUES(@DocumentTypeName)", conn, tran);
            docTypeCommand.Parameters.AddWithValue("@DocumentTypeName", displayName);
            docTypeCommand.ExecuteNonQuery();

            MySqlCommand linkCommand = new MySqlCommand("INSERT INTO PaymentTypeMaterialDocument(PayTypeID, DocumentTypeID) VALUES(" + payTypeId + ", " + docTypeCommand.LastInsertedId + ")", conn, tran);
            linkCommand.ExecuteNonQuery();
        }

        #endregion Public Methods

        #region Member Variables

        /// <summary>
        /// objDB
        /// </summary>
        private CDBUtil objDB = new CDBUtil();

        #endregion Member Variables
    }
}
