/*
 * Runs statements that return no rows, such as the batches of INSERTs for Fan_Url.
 */
using System.Data.Common;

namespace LikeSpider
{
    public class PublicOptionA
    {
        /// <summary>
        /// Executes the whole batch in one command: true when it ran, false when the database
        /// raised an error.
        /// </summary>
        public bool Run_SQL_Back_Bool(string sSql)
        {
            try
            {
                using (DbConnection Conn = PublicOption.OpenConnection())
                using (DbCommand Cmd = Conn.CreateCommand())
                {
                    Cmd.CommandText = sSql;
                    Cmd.ExecuteNonQuery();
                    return true;
                }
            }
            catch (DbException)
            {
                return false;
            }
        }
    }
}
