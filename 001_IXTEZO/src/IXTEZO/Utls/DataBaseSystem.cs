/*
 * Reads SQL Server data into DataTable objects in three ways: paged reads through a stored
 * procedure named PageView, raw SQL text through DbSession.Default, and any named stored
 * procedure. PageView fills nine SqlParameter objects and passes them to RunProcedure.
 * RunProcedure opens its own connection from the configured string on every call and closes it
 * afterwards. PageView reads the procedure's output count back from the same parameter array once
 * the call returns.
 */
namespace IXTEZO.Utls
{
    using BlueCrystal.Data;
    using System;
    using System.Configuration;
    using System.Data;
    using System.Data.SqlClient;

    public abstract class DataBaseSystem
    {
        /// <summary>
        /// This is read once, when the type is first used; if there is no "ConnectString_Local"
        /// entry, the indexer returns null and the type initializer throws.
        /// </summary>
        private static readonly string CONNECTION_STRING = ConfigurationManager.ConnectionStrings["ConnectString_Local"].ConnectionString;

        public static DataTable PageView(string tabNm, string pk, string fields, string sqlWhere, string sqlOrder, int pageSize, int pageIndex, ref int totalRcd)
        {
            SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@tbname", DbType.Object), new SqlParameter("@FieldKey", SqlDbType.VarChar), new SqlParameter("@SelectFields", SqlDbType.VarChar), new SqlParameter("@FieldOrder", SqlDbType.VarChar), new SqlParameter("@SQLWhere", SqlDbType.VarChar), new SqlParameter("@PageSize", SqlDbType.Int), new SqlParameter("@PageCurrentIndex", SqlDbType.Int), new SqlParameter("@PageCount", SqlDbType.Int), new SqlParameter("@ReturnTotalRecord", SqlDbType.Bit) };
            parameters[0].Value = tabNm;
            parameters[1].Value = pk;
            parameters[2].Value = fields;
            parameters[3].Value = sqlOrder;
            parameters[4].Value = sqlWhere;
            parameters[5].Value = pageSize;
            parameters[6].Value = pageIndex;
            // PageCount is the only output parameter, and its value is read back after
            // RunProcedure returns.
            parameters[7].Direction = ParameterDirection.Output;
            // A negative totalRcd sends true, and any other value sends false; for example, -1
            // gives true while 0 or 99 give false.
            parameters[8].Value = (totalRcd > -1) ? false : true;
            DataTable table = RunProcedure("PageView", parameters);
            // If the procedure leaves the output as DBNull, totalRcd keeps the value the caller
            // passed in.
            if (parameters[7].Value != DBNull.Value)
            {
                totalRcd = Convert.ToInt32(parameters[7].Value);
            }
            return table;
        }

        public static DataTable Query(string cmdText)
        {
            return DbSession.Default.FromSql(cmdText).ToDataTable();
        }

        /// <summary>
        /// Runs the procedure through a fresh command and connection. SqlDataAdapter.Fill opens the
        /// closed connection itself and closes it again, and rows come back as one DataTable.
        /// </summary>
        public static DataTable RunProcedure(string procedureName, params SqlParameter[] paras)
        {
            SqlConnection selectConnection = new SqlConnection(CONNECTION_STRING);
            SqlCommand selectCommand = new SqlCommand {
                Connection = selectConnection,
                CommandText = procedureName,
                CommandType = CommandType.StoredProcedure
            };
            if ((paras != null) && (paras.Length > 0))
            {
                selectCommand.Parameters.AddRange(paras);
            }
            SqlDataAdapter adapter = new SqlDataAdapter(selectCommand);
            DataTable dataTable = new DataTable();
            try
            {
                adapter.Fill(dataTable);
                return dataTable;
            }
            catch (SqlException exception)
            {
                throw exception;
            }
            finally
            {
                // Clearing the collection detaches the caller's SqlParameter objects from this
                // command. Their values, including outputs, stay readable, and they can be added
                // to another command, since a parameter may belong to only one collection at a
                // time.
                selectCommand.Parameters.Clear();
                selectCommand.Dispose();
                adapter.Dispose();
                selectConnection.Close();
            }
        }
    }
}
