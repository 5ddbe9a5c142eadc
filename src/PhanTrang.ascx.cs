/*
 * Renders numbered page links that post back the chosen page number under the event target
 * PageIndex.
 */
using System;
using System.Web.UI;

public partial class PhanTrang : System.Web.UI.UserControl
{
    public int CurrentPageIndex;
    public int TotalRecord;
    protected void Page_PreRender(object sender, EventArgs e)
    {
        // Registering a postback reference makes the page emit the __doPostBack script the links
        // call.
        Page.ClientScript.GetPostBackEventReference(this, "");
    }
    protected override void Render(HtmlTextWriter writer)
    {
        // Pages hold 20 records, rounded up: 41 records give (41+19)/20 = 3 links, and the current
        // page is bold.
        for (int i = 1; i <= (TotalRecord + 19) / 20; i++)
        {
            string sTrang = "<a href=\"javascript:__doPostBack('PageIndex','" + i + "')\">" + i + "</a> ";
            writer.Write(i == CurrentPageIndex ? "<b>" + sTrang + "</b>" : sTrang);
        }
    }
}
