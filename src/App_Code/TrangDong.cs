/// <summary>
/// Holds a string-keyed record that TrangDong_BLL fills from the TrangDong row with that ID.
/// </summary>
public class TrangDong
{
    public string ID;
    public string TieuDe;
    public string ChiTiet;
}

public class TrangDong_BLL
{
    public static TrangDong LayRaTheoID(string id)
    {
        return CSDL.LayDoiTuong<TrangDong>("SELECT * FROM TrangDong WHERE ID=@p0", id);
    }
}
