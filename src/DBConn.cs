/*
 * Wraps one Access database connection opened through the Jet OLE DB provider. The constructor
 * opens it, and every query helper runs its SQL on that same open connection. Close must come
 * last, because it sets the field to null and later calls can no longer run.
 */
using System;
using System.Data;
using System.Data.OleDb;//连接Access
using System.Windows.Forms;

namespace fenridex
{
    class DBConn
    {
        private OleDbConnection conn;

        public DBConn()
        {
            //组合连接[

            string constr;
            string dbPassword = "YOUR_DB_PASSWORD";
            // The database file name is relative, so it resolves against the process's current
            // working directory.
            constr = @"Provider=Microsoft.Jet.OLEDB.4.0;User Id=admin;jet OleDB:Database Password="
                + dbPassword + @"; Data Source=" + "jszks.db";
            //]
            //建立Connection对象 [
            conn = new OleDbConnection(constr); //定义Connection对象
            //建立Connection对象 ]
            //打开数据连接 [
            conn.Open();
            //打开数据连接 ]
        }
        public void Close()
        {
            conn.Close();
            conn = null;
        }

        public OleDbDataReader getDataReader(string SQLQuery)
        {
            OleDbCommand cmd = new OleDbCommand(SQLQuery, conn);
            // The returned reader keeps the shared connection busy until the caller closes it.
            return cmd.ExecuteReader();
        }
        public int ExecuteNonQuery(string SQLQuery)
        {
            OleDbCommand cmd = new OleDbCommand(SQLQuery, conn);
            return cmd.ExecuteNonQuery();
        }
        public System.Data.DataSet getDataSet(string SQLQuery)
        {
            OleDbDataAdapter da = new OleDbDataAdapter(SQLQuery, conn);

            System.Data.DataSet ds = new System.Data.DataSet();

            // Fill uses the already open connection and leaves it open afterward.
            da.Fill(ds);
            //释放资源
            da.Dispose();
            da = null;

            return ds;
        }
        public Object executeone(String SQLQuery)
        {
            OleDbCommand cmd = new OleDbCommand(SQLQuery, conn);
            return cmd.ExecuteScalar();
        }
        public System.Collections.ICollection CreateSource(string SQLQuery)
        {
            OleDbDataAdapter DataAdapter1 = new OleDbDataAdapter(SQLQuery, conn);
            System.Data.DataSet ds = new DataSet();
            DataAdapter1.Fill(ds, "mytable");
            // The caller gets the table's DataView, whose items enumerate as DataRowView rows.
            return ds.Tables["mytable"].DefaultView;
        }
    }
}
