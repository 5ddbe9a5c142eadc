/// <summary>
/// Holds ID and Ten, with DonViTienTe_BLL mapping the DonViTienTe row of an ID onto it.
/// </summary>
public class DonViTienTe
{
    public long ID;
    public string Ten;
}

public class DonViTienTe_BLL
{
    public static DonViTienTe LayRaTheoID(long id)
    {
        return CSDL.LayDoiTuong<DonViTienTe>("SELECT * FROM DonViTienTe WHERE ID=@p0", id);
    }
}
