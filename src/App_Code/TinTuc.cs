/*
 * Reads TinTuc rows: a page for one LoaiTinTucID, a single row mapped to an object, or five other
 * rows.
 */
using System.Data;

public class TinTuc
{
    public long ID;
    public string TieuDe;
    public string ChiTiet;
}

public class TinTuc_BLL
{
    public static DataSet LayRaTheoLoaiTinTuc(int loai, int pageIndex, int pageSize, out int totalRecord)
    {
        // Rows run from highest ID down, and CSDL.LayTrang supplies the page and the total count.
        return CSDL.LayTrang("SELECT * FROM TinTuc WHERE LoaiTinTucID=@p0 ORDER BY ID DESC", pageIndex, pageSize, out totalRecord, loai);
    }
    public static TinTuc LayRaTheoIDBoiClient(long id)
    {
        return CSDL.LayDoiTuong<TinTuc>("SELECT * FROM TinTuc WHERE ID=@p0", id);
    }
    public static DataSet LayRa5TinKhac(long id)
    {
        // Takes the five highest IDs other than id.
        return CSDL.LayDataSet("SELECT * FROM TinTuc WHERE ID<>@p0 ORDER BY ID DESC LIMIT 5", id);
    }
}
