using MySql.Data.MySqlClient;
using System.Configuration;
using System.Data;

namespace POSMySQL.POSControl
{
    /// <summary>
    /// CDBUtil Class: connects to the back office database and reads from it
    /// </summary>
    public class CDBUtil
    {
        #region Public Methods

        /// <summary>
        /// EstablishConnection function
        /// </summary>
        /// <returns>an open connection to the database of the ConnectionString setting in Web.config</returns>
        public MySqlConnection EstablishConnection()
        {
            MySqlConnection objCon = new MySqlConnection(ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString);
            objCon.Open();
            return objCon;
        }

        /// <summary>
        /// List function
        /// </summary>
        /// <param name="sql">sql</param>
        /// <param name="conn">conn</param>
        /// <returns>the rows of the query, with the columns as it names them</returns>
        public DataTable List(string sql, MySqlConnection conn)
        {
            DataTable dt = new DataTable();
            using (MySqlDataAdapter objAdapter = new MySqlDataAdapter(sql, conn))
            {
                objAdapter.Fill(dt);
            }

            return dt;
        }

        #endregion Public Methods
    }
}
