public class TrangDong
{
    public string ID { get; set; }
    public string TieuDe { get; set; }
    public string ChiTiet { get; set; }
}

public class TrangDong_BLL
{
    public static TrangDong LayRaTheoID(string id)
    {
        return CSDL.LayDoiTuong<TrangDong>("SELECT * FROM TrangDong WHERE ID=@p0", id);
    }
}
