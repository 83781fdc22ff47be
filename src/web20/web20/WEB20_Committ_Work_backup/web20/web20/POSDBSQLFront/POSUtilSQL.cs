using MySql.Data.MySqlClient;
using POSMySQL.POSControl;

namespace POSDBSQLFront
{
    /// <summary>
    /// POSUtilSQL Class
    /// </summary>
    public class POSUtilSQL
    {
        #region Public Methods

        /// <summary>
        /// IsTableExist function
        /// </summary>
        /// <param name="db">db</param>
        /// <param name="conn">conn</param>
        /// <param name="tableName">tableName</param>
        /// <returns>whether the table exists in the connection's database</returns>
        public static bool IsTableExist(CDBUtil db, MySqlConnection conn, string tableName)
        {
            return db.List("SELECT TABLE_NAME FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = '" + tableName + "';", conn).Rows.Count > 0;
        }

        #endregion Public Methods
    }
}
