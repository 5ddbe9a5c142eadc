/*
 * Returns every NhomLoaiSanPham row as a DataSet ordered by ID.
 */
using System.Data;

public class NhomLoaiSanPham_BLL
{
    public static DataSet LayRaTatCa()
    {
        return CSDL.LayDataSet("SELECT * FROM NhomLoaiSanPham ORDER BY ID");
    }
}
