/*
 * Runs SQL against an OLE DB database whose connection string comes from the dbConnectionString
 * configuration entry. Each public method calls ConnectToDB, which opens a new connection into the
 * shared conn field, then binds positional parameters and executes. ExecuteNoneQuery and
 * GetDataTable dispose the connection before returning, while GetDataReader leaves it open for the
 * returned reader. The connection, command, adapter, table and reader are instance fields, so each
 * call replaces the objects left by the previous call.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.OleDb;
using TalleVik.Project.CommonTypes.CRUD;

namespace TalleVik.Project.WcfService.Helpers
{
    public class DbHelper
    {
        private OleDbConnection conn = null;
        private OleDbCommand cmd = null;
        private OleDbDataAdapter adap = null;
        private DataTable dt = null;
        private OleDbDataReader dataReader = null;
        /// <summary>
        /// Returns true or throws. An empty connection string raises ConfigurationErrorsException,
        /// and a failed Open disposes the new connection before rethrowing, so a caller's if check
        /// passes whenever it is reached.
        /// </summary>
        private bool ConnectToDB()
        {
            string connectionString = ConfigurationManager.ConnectionStrings["dbConnectionString"].ConnectionString;
            if (string.IsNullOrEmpty(connectionString))
                throw new ConfigurationErrorsException("ConnectionString not set");

            conn = new OleDbConnection(connectionString);
            try
            {
                conn.Open();
                return true;
            }
            catch (Exception)
            {
                if (conn != null)
                    conn.Dispose();
                throw;
            }
        }
        #region PublicMethods
        public CrudResponseMessage ExecuteNoneQuery(string commandText, params object[] parameters)
        {
            CrudResponseMessage crud = new CrudResponseMessage();
            crud.Response = new CrudResponse();
            crud.HasError = false;

            // This check sits outside the try, so empty command text is thrown to the caller
            // instead of being reported through HasError.
            if (string.IsNullOrEmpty(commandText))
                throw new Exception("CommandText is null");
            try
            {
                if (ConnectToDB())
                {
                    using (conn)
                    {
                        cmd = new OleDbCommand(commandText, conn);
                        // OLE DB binds parameters by position, not by name, so the values must be
                        // passed in the same order as the ? markers in commandText.
                        foreach (var parameter in parameters)
                            cmd.Parameters.AddWithValue("?", parameter);
                        crud.Response.AffectedRows = cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                // Connection and execution failures come back in the response instead of being
                // thrown, and AffectedRows is not set.
                crud.HasError = true;
                crud.ErrorMessage = ex.Message;
            }
            return crud;
        }

        public DataTable GetDataTable(string commandText, params object[] parameters)
        {
            if (ConnectToDB())
            {
                using (conn)
                {
                    adap = new OleDbDataAdapter(commandText, conn);
                    foreach (var parameter in parameters)
                        adap.SelectCommand.Parameters.AddWithValue("?", parameter);
                    dt = new DataTable("Table");
                    // Fill loads every row before the using block disposes the connection, and the
                    // DataTable keeps those rows afterwards.
                    adap.Fill(dt);
                    return dt;
                }
            }
            return null;
        }

        public OleDbDataReader GetDataReader(string command, params object[] parameters)
        {
            if (ConnectToDB())
            {
                cmd = new OleDbCommand(command, conn);
                foreach (var parameter in parameters)
                    cmd.Parameters.AddWithValue("?", parameter);
                // CloseConnection ties the connection to the reader, so the caller must close or
                // dispose the returned reader to release the connection.
                dataReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            return dataReader;
        }

        #endregion
    }
}
