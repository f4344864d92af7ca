using MerchantBLLWPF.Modelos;
using MySqlConnector;
using System;
using System.Configuration;
using System.Data;
using System.Windows.Forms;

namespace MerchantBLLWinForm
{
    public partial class Principal : Form
    {
        public DataSet ds_userinfo;
        public int User_ID;

        public Principal()
        {
            InitializeComponent();
        }

        private void Principal_Load(object sender, EventArgs e)
        {
            try
            {
                clsConexion conexion = new clsConexion();
                ds_userinfo = conexion.TraeDataSet("SELECT * FROM user WHERE user_id=@user_id",
                    new[] { new MySqlParameter("@user_id", ConfigurationManager.AppSettings["user_id"]) }, CommandType.Text);
                if (ds_userinfo.Tables[0].Rows.Count == 0)
                    throw new Exception("El usuario " + ConfigurationManager.AppSettings["user_id"] + " no existe");
                User_ID = Convert.ToInt32(ds_userinfo.Tables[0].Rows[0]["user_id"]);
                Text = "Merchant - " + ds_userinfo.Tables[0].Rows[0]["user_name"];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
        }

        private void mnuRecepcionPaquetes_Click(object sender, EventArgs e)
        {
            RetunrsReception frm = new RetunrsReception();
            frm.User_ID = User_ID;
            frm.MdiParent = this;
            frm.Show();
        }
    }
}
