/*
 * Binds product groups to an outer repeater on first load. As each group row binds, its handler
 * fills that row's nested product repeater with page 1 of the group's products, eight per page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class _Default : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            rpt_NhomLoaiSanPham.DataSource = NhomLoaiSanPham_BLL.LayRaTatCa();
            rpt_NhomLoaiSanPham.DataBind();
        }
    }
    protected void rpt_NhomLoaiSanPham_ItemDataBound(Object sender, RepeaterItemEventArgs e)
    {
        long lID;
        if ((e.Item.ItemType == ListItemType.Item) || (e.Item.ItemType == ListItemType.AlternatingItem))
        {
            lID = long.Parse(((System.Data.DataRowView)e.Item.DataItem)["ID"].ToString());

            Repeater rpt_SanPham = (Repeater)e.Item.FindControl("rpt_SanPham");
            int totalRecord;
            // The group ID goes first, with 0 in the type slot, which is the reverse of the type
            // listing's call; the total is not used.
            rpt_SanPham.DataSource = SanPham_BLL.LayRaTheoNLSPVaLSP(lID, 0, 1, 8, out totalRecord);
            rpt_SanPham.DataBind();
        }
    }
}
