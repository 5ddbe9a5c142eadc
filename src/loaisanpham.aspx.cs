/*
 * Lists one product type's products, twenty per page, with paging driven by postbacks. The page
 * number arrives through the standard event target and argument fields and the type through the ID
 * query value. Both pager controls receive the same index and total.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class loaisanpham : System.Web.UI.Page
{
    private int pageIndex = 1;
    private int pageSize=20;
    protected int totalRecord;
    protected void Page_Load(object sender, EventArgs e)
    {
        long lID = 0;
        DataSet dsLoaiSanPham = null;
        // A postback whose target is "PageIndex" carries the page number as its argument; in any
        // other case page 1 is used.
        if (Request.Params.Get(postEventSourceID) != null)
        {
            string eventSourceId = Request.Params.Get(postEventSourceID).ToString();
            string eventArgumentId = Request.Params.Get(postEventArgumentID).ToString();
            if (eventSourceId.Equals("PageIndex"))
            {
                pageIndex = Int32.Parse(eventArgumentId);
            }
        }
        if (Request.QueryString["ID"] != null)
        {
            lID = long.Parse(Request.QueryString["ID"].ToString());
            LoaiSanPham objLoaiSanPham = LoaiSanPham_BLL.LayRaTheoID(lID);
            if (!string.IsNullOrEmpty(objLoaiSanPham.TieuDe))
            {
                ltl_TieuDe.Text = objLoaiSanPham.TieuDe;
            }
            else
            {
                Response.Redirect("default.aspx");
            }
        }
        // Without an ID, lID stays 0 and the query still runs with a type of 0.
        dsLoaiSanPham = SanPham_BLL.LayRaTheoNLSPVaLSP(0, lID, pageIndex, pageSize, out totalRecord);
        rpt_SanPham.DataSource = dsLoaiSanPham;
        PhanTrang_Tren.CurrentPageIndex = pageIndex;
        PhanTrang_Tren.TotalRecord = totalRecord;
        PhanTrang_Duoi.CurrentPageIndex = pageIndex;
        PhanTrang_Duoi.TotalRecord = totalRecord;
        Page.DataBind();
    }
}
