/// <summary>
/// Holds ID and TieuDe, filled from the LoaiSanPham row with a given ID; an unmatched ID yields
/// default fields.
/// </summary>
public class LoaiSanPham
{
    public long ID;
    public string TieuDe;
}

public class LoaiSanPham_BLL
{
    public static LoaiSanPham LayRaTheoID(long id)
    {
        return CSDL.LayDoiTuong<LoaiSanPham>("SELECT * FROM LoaiSanPham WHERE ID=@p0", id);
    }
}
