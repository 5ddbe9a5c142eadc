/*
 * Reads SanPham rows in three ways: one row mapped to an object by ID, a filtered page of rows, or
 * the other rows sharing a row's LSP_ID.
 */
using System.Data;

public class SanPham
{
    public long ID;
    public long LSP_ID;
    public long DonViTienTeID;
    public string Ten;
    public decimal Gia;
    public string ChiTiet;
}

public class SanPham_BLL
{
    public static SanPham LayRaTheoIDBoiClient(long id)
    {
        return CSDL.LayDoiTuong<SanPham>("SELECT * FROM SanPham WHERE ID=@p0", id);
    }
    public static DataSet LayRaTheoNLSPVaLSP(long nlsp, long lsp, int pageIndex, int pageSize, out int totalRecord)
    {
        // A zero nlsp or lsp turns that filter off, so (0, 7) lists every row with LSP_ID 7 in any
        // group, highest ID first.
        return CSDL.LayTrang("SELECT s.* FROM SanPham s JOIN LoaiSanPham l ON l.ID=s.LSP_ID WHERE (@p0=0 OR l.NLSP_ID=@p0) AND (@p1=0 OR s.LSP_ID=@p1) ORDER BY s.ID DESC", pageIndex, pageSize, out totalRecord, nlsp, lsp);
    }
    public static DataSet LayRaCacSanPhamKhac(long id)
    {
        // The subquery finds the given row's LSP_ID, and the row itself is left out.
        return CSDL.LayDataSet("SELECT * FROM SanPham WHERE LSP_ID=(SELECT LSP_ID FROM SanPham WHERE ID=@p0) AND ID<>@p0 ORDER BY ID DESC", id);
    }
}
