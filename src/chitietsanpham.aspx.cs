/*
 * Shows one product chosen by the ID query value. It loads the product, its currency and its type
 * into protected fields that the markup binds to, and fills a repeater with other products. It
 * then puts the product name in front of the title and binds the whole page. A request without an
 * ID is sent to default.aspx.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class chitietsanpham : System.Web.UI.Page
{
    protected LoaiSanPham _loaiSanPham=new  LoaiSanPham();
    protected SanPham _sanPham=new SanPham();
    protected DonViTienTe _donViTienTe=new DonViTienTe();
    protected void Page_Load(object sender, EventArgs e)
    {
        string sSanPham = String.Empty;
        if (Request.QueryString["ID"] != null)
        {
            sSanPham = Request.QueryString["ID"].ToString();
            _sanPham = SanPham_BLL.LayRaTheoIDBoiClient(long.Parse(sSanPham));
            _donViTienTe = DonViTienTe_BLL.LayRaTheoID(_sanPham.DonViTienTeID);
            // An empty name marks a missing product, and the one-argument Redirect ends the
            // response here.
            if (string.IsNullOrEmpty(_sanPham.Ten))
                Response.Redirect("default.aspx");
            _loaiSanPham = LoaiSanPham_BLL.LayRaTheoID(_sanPham.LSP_ID);
            rpt_SanPham.DataSource = SanPham_BLL.LayRaCacSanPhamKhac(_sanPham.ID);
            this.Page.Title =_sanPham.Ten + "-" + this.Page.Title;
            this.Page.DataBind();
        }
        else
        {
            Response.Redirect("default.aspx");
        }
    }
}
