/*
 * Database reads and the random strings that the link rules are built from. The connection comes
 * from the LikeSpider entry of the config file, through the provider that the entry names.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Text;

namespace LikeSpider
{
    public class PublicOption
    {
        /// <summary>
        /// One generator for every call, so that strings made in a tight loop do not repeat.
        /// </summary>
        static Random Rnd = new Random();

        /// <summary>
        /// Opens a connection from the LikeSpider connection string and its providerName.
        /// </summary>
        public static DbConnection OpenConnection()
        {
            ConnectionStringSettings Cs = ConfigurationManager.ConnectionStrings["LikeSpider"];
            DbConnection Conn = DbProviderFactories.GetFactory(Cs.ProviderName).CreateConnection();
            Conn.ConnectionString = Cs.ConnectionString;
            Conn.Open();
            return Conn;
        }

        /// <summary>
        /// Runs the query and returns its rows; errors reach the caller.
        /// </summary>
        public DataTable GetData_DataTable(string sSql)
        {
            using (DbConnection Conn = OpenConnection())
            using (DbCommand Cmd = Conn.CreateCommand())
            {
                Cmd.CommandText = sSql;
                DataTable Dt = new DataTable();
                using (DbDataReader Dr = Cmd.ExecuteReader())
                {
                    Dt.Load(Dr);
                }
                return Dt;
            }
        }

        /// <summary>
        /// A random string of iLength characters taken from sChars.
        /// </summary>
        private string GetRandom(string sChars, int iLength)
        {
            StringBuilder Sb = new StringBuilder();
            // The worker threads of the three tabs share the generator, which is not thread-safe.
            lock (Rnd)
            {
                for (int i = 0; i < iLength; i++)
                {
                    Sb.Append(sChars[Rnd.Next(sChars.Length)]);
                }
            }
            return Sb.ToString();
        }

        /// <summary>
        /// 大写字母
        /// </summary>
        public string GetWordBig(int iLength)
        {
            return GetRandom("ABCDEFGHIJKLMNOPQRSTUVWXYZ", iLength);
        }

        /// <summary>
        /// 小写字母
        /// </summary>
        public string GetWordSmall(int iLength)
        {
            return GetRandom("abcdefghijklmnopqrstuvwxyz", iLength);
        }

        /// <summary>
        /// 纯数字
        /// </summary>
        public string GetNumber(int iLength)
        {
            return GetRandom("0123456789", iLength);
        }

        /// <summary>
        /// 大写+小写混合
        /// </summary>
        public string GetWordSmallAndBig(int iLength)
        {
            return GetRandom("ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz", iLength);
        }

        /// <summary>
        /// 大写+小写+数字
        /// </summary>
        public string GetWordSmallAndBigAndNumber(int iLength)
        {
            return GetRandom("ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789", iLength);
        }
    }
}
