/*
 * Holds six text fields from one entry, which LienHe_BLL.ThemMoi stores as a new LienHe row.
 */
namespace Entity
{
    public class LienHe
    {
        public string Ten;
        public string Email;
        public string DienThoai;
        public string DiaChi;
        public string DiDong;
        public string YeuCau;
    }
}

public class LienHe_BLL
{
    public static void ThemMoi(Entity.LienHe objLienHe)
    {
        // Arguments bind to @p0 through @p5 by position, so their order must match the column
        // list.
        CSDL.ThucThi("INSERT INTO LienHe (Ten, Email, DienThoai, DiaChi, DiDong, YeuCau) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)", objLienHe.Ten, objLienHe.Email, objLienHe.DienThoai, objLienHe.DiaChi, objLienHe.DiDong, objLienHe.YeuCau);
    }
}
