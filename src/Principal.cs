/*
 * Main MDI window for the program. On load it looks up the user whose id is in the user_id app
 * setting, keeps the result set, id and name, and shows the name in the title bar. If the lookup
 * fails, it reports the error and closes. Each menu handler then opens a new child form inside
 * this window and hands it the user id, the name or the whole user DataSet, in whatever form that
 * screen takes.
 */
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
        /// <summary>
        /// The user query result; row 0 of table 0 is the current user, and several screens receive
        /// the whole set.
        /// </summary>
        public DataSet ds_userinfo;
        public int User_ID;
        public string UserName;

        public Principal()
        {
            InitializeComponent();
        }

        private void Principal_Load(object sender, EventArgs e)
        {
            try
            {
                clsConexion conexion = new clsConexion();
                // The configured id is bound as a parameter, so it is never spliced into the SQL
                // text.
                ds_userinfo = conexion.TraeDataSet("SELECT * FROM user WHERE user_id=@user_id",
                    new[] { new MySqlParameter("@user_id", ConfigurationManager.AppSettings["user_id"]) }, CommandType.Text);
                // With zero rows, throwing sends control to the catch, which reports the missing
                // user and closes the window.
                if (ds_userinfo.Tables[0].Rows.Count == 0)
                    throw new Exception("El usuario " + ConfigurationManager.AppSettings["user_id"] + " no existe");
                User_ID = Convert.ToInt32(ds_userinfo.Tables[0].Rows[0]["user_id"]);
                UserName = ds_userinfo.Tables[0].Rows[0]["user_name"].ToString();
                Text = "Merchant - " + UserName;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Principal is the form passed to Application.Run, so closing it here ends the
                // application.
                Close();
            }
        }

        private void Abre(Form frm)
        {
            // Each click builds a new instance, so repeated clicks open separate copies inside
            // this window.
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuRecepcionPaquetes_Click(object sender, EventArgs e)
        {
            Abre(new RetunrsReception { User_ID = User_ID });
        }

        private void mnuRecepcionDevoluciones_Click(object sender, EventArgs e)
        {
            Abre(new RecepcionDevoluciones { User_ID = User_ID });
        }

        private void mnuListadoDevoluciones_Click(object sender, EventArgs e)
        {
            Abre(new ListadoDevoluciones { User_ID = User_ID });
        }

        private void mnuListadoPallets_Click(object sender, EventArgs e)
        {
            Abre(new ListadoPallets(ds_userinfo));
        }

        private void mnuScrap_Click(object sender, EventArgs e)
        {
            Abre(new Scrap { UserId = User_ID.ToString(), UserName = UserName });
        }

        private void mnuPiasPiras_Click(object sender, EventArgs e)
        {
            Abre(new ControlPiasPiras { UserId = User_ID.ToString(), UserName = UserName });
        }

        private void mnuDestruccionFiscal_Click(object sender, EventArgs e)
        {
            Abre(new FormDestruccionFiscal(new DataTable(), User_ID.ToString(), ds_userinfo));
        }

        private void mnuBusquedaMasiva_Click(object sender, EventArgs e)
        {
            Abre(new FormBusquedaMasiva(ds_userinfo));
        }

        private void mnuCodigoBarras_Click(object sender, EventArgs e)
        {
            Abre(new GeneradorCodigoBarras { ds_userinfo = ds_userinfo });
        }

        private void mnuCrearPalletReparacion_Click(object sender, EventArgs e)
        {
            Abre(new Repairs.View.Create.WarehouseRepairModuleCreate { CurrentUserId = User_ID.ToString(), CurrentUserName = UserName });
        }

        private void mnuListadoReparaciones_Click(object sender, EventArgs e)
        {
            Abre(new Repairs.View.List.WarehouseRepairModuleList { CurrentUserId = User_ID.ToString(), CurrentUserName = UserName });
        }
    }
}
