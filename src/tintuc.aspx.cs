/*
 * Lists news twenty per page. It reads the page number from a postback whose event target is
 * "PageIndex" and passes a fixed first argument of 1 to the category query.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class tintuc : System.Web.UI.Page
{
    private int pageIndex = 1;
    private int pageSize = 20;
    protected int totalRecord;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request.Params.Get(postEventSourceID) != null)
        {
            string eventSourceId = Request.Params.Get(postEventSourceID).ToString();
            string eventArgumentId = Request.Params.Get(postEventArgumentID).ToString();
            if (eventSourceId.Equals("PageIndex"))
            {

                pageIndex = Int32.Parse(eventArgumentId);
            }
        }
        rpt_TinTuc.DataSource = TinTuc_BLL.LayRaTheoLoaiTinTuc(1, pageIndex, pageSize, out totalRecord);
        PhanTrang_Duoi.CurrentPageIndex = pageIndex;
        // totalRecord is filled by the query above through its out parameter, so the pager can
        // only be set after that query.
        PhanTrang_Duoi.TotalRecord = totalRecord;
        Page.DataBind();
    }
}
