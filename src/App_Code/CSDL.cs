/*
 * Runs parameterized SQL against the SQLite database named by the "CSDL" connection string.
 * TaoLenh puts each command on a new connection and binds arguments by position as @p0, @p1 and so
 * on. LayDataSet fills a DataSet from that command, and LayTrang and LayDoiTuong build on
 * LayDataSet for paging and row-to-object mapping. ThucThi opens the connection just for one
 * non-query.
 */
using System;
using System.Configuration;
using System.Data;
using Mono.Data.Sqlite;

public class CSDL
{
    static SqliteCommand TaoLenh(string sql, object[] thamSo)
    {
        SqliteCommand cmd = new SqliteCommand(sql, new SqliteConnection(ConfigurationManager.ConnectionStrings["CSDL"].ConnectionString));
        for (int i = 0; i < thamSo.Length; i++)
            cmd.Parameters.AddWithValue("@p" + i, thamSo[i]);
        return cmd;
    }
    public static DataSet LayDataSet(string sql, params object[] thamSo)
    {
        DataSet ds = new DataSet();
        new SqliteDataAdapter(TaoLenh(sql, thamSo)).Fill(ds);
        return ds;
    }
    public static DataSet LayTrang(string sql, int pageIndex, int pageSize, out int totalRecord, params object[] thamSo)
    {
        // The count wraps the same query as a subquery with the same arguments; pageIndex starts
        // at 1, so page 3 of size 10 skips 20 rows.
        totalRecord = Convert.ToInt32(LayDataSet("SELECT COUNT(*) FROM (" + sql + ")", thamSo).Tables[0].Rows[0][0]);
        return LayDataSet(sql + " LIMIT " + pageSize + " OFFSET " + (pageIndex - 1) * pageSize, thamSo);
    }
    public static T LayDoiTuong<T>(string sql, params object[] thamSo) where T : new()
    {
        T obj = new T();
        DataTable dt = LayDataSet(sql, thamSo).Tables[0];
        // Only the first row is read; with no rows, a NULL value or a column lacking a same-named
        // public field, the field keeps its default.
        if (dt.Rows.Count > 0)
            foreach (DataColumn c in dt.Columns)
            {
                var f = typeof(T).GetField(c.ColumnName);
                if (f != null && dt.Rows[0][c] != DBNull.Value)
                    f.SetValue(obj, Convert.ChangeType(dt.Rows[0][c], f.FieldType));
            }
        return obj;
    }
    public static void ThucThi(string sql, params object[] thamSo)
    {
        SqliteCommand cmd = TaoLenh(sql, thamSo);
        cmd.Connection.Open();
        cmd.ExecuteNonQuery();
        cmd.Connection.Close();
    }
}
