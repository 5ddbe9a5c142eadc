/*
 * Loads the stored page record keyed "tuyendung" on every request, postbacks included, and copies
 * its title and body into two literals.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class tuyendung : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        TrangDong objTrangDong = TrangDong_BLL.LayRaTheoID("tuyendung");
        ltlTieuDe.Text = objTrangDong.TieuDe;
        ltlChiTiet.Text = objTrangDong.ChiTiet;
    }
}
