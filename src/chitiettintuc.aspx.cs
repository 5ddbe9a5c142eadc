/*
 * Shows one news item chosen by the ID query value, on first load only. It fetches the item, fills
 * a repeater with other items, puts the item's title in front of the page title and binds the
 * page. A missing ID or an empty title sends the visitor to default.aspx.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.XPath;

public partial class chitiettintuc : System.Web.UI.Page
{
    protected TinTuc _tintuc = new TinTuc();
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            string sTinTuc = String.Empty;
            if (Request.QueryString["ID"] != null)
            {
                sTinTuc = Request.QueryString["ID"].ToString();
                _tintuc = TinTuc_BLL.LayRaTheoIDBoiClient(long.Parse(sTinTuc));
                if (string.IsNullOrEmpty(_tintuc.TieuDe))
                {
                    this.Response.Redirect("default.aspx");
                }
                rpt_tintuc.DataSource = TinTuc_BLL.LayRa5TinKhac(_tintuc.ID);
                // An item titled "X" on a page titled "Y" gives the title "X-Y".
                this.Page.Title = _tintuc.TieuDe + "-" + this.Page.Title;
                this.Page.DataBind();
            }
            else
            {
                this.Response.Redirect("default.aspx");
            }

        }
    }
}
