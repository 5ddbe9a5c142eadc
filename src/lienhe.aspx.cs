/*
 * Contact form. The send button copies six text boxes into a new contact entity, saves it through
 * the business layer, shows the confirmation literal and then clears the boxes.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class lienhe : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }
    protected void btnGuiDi_Click(object sender, EventArgs e)
    {
        Entity.LienHe objLienHeThem = new Entity.LienHe();
        objLienHeThem.Ten = txtTen.Text;
        objLienHeThem.Email = txtEmail.Text;
        objLienHeThem.DienThoai = txtDienThoai.Text;
        objLienHeThem.DiaChi = txtDiaChi.Text;
        objLienHeThem.DiDong = txtDiDong.Text;
        objLienHeThem.YeuCau = txtYeuCau.Text;
        LienHe_BLL.ThemMoi(objLienHeThem);
        ltlMessage.Visible = true;
        // The boxes are cleared only after saving, because the entity was built from their current
        // text.
        txtTen.Text = "";
        txtEmail.Text = "";
        txtDienThoai.Text = "";
        txtDiaChi.Text = "";
        txtDiDong.Text = "";
        txtYeuCau.Text = "";
    }
}
