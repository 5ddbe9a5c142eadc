public class DonViTienTe
{
    public long ID { get; set; }
    public string Ten { get; set; }
}

public class DonViTienTe_BLL
{
    public static DonViTienTe LayRaTheoID(long id)
    {
        return CSDL.LayDoiTuong<DonViTienTe>("SELECT * FROM DonViTienTe WHERE ID=@p0", id);
    }
}
