/*
 * Opens a form whose browser loads the page named by the base_lealtad_taller_vehiculo_url app
 * setting, with the constructor's vehicle id appended as the vehiculoid query parameter.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

namespace Galnelin.WorkShop.ExploradorInternet
{
    public partial class frmExploradorInternet : Form
    {
        private int iVehiculoID = 0;

        public frmExploradorInternet(int pVehiculoID)
        {
            InitializeComponent();
            iVehiculoID = pVehiculoID;
            string sPagina = ConfigurationManager.AppSettings["base_lealtad_taller_vehiculo_url"].ToString() + "?vehiculoid=" + iVehiculoID;
            webBrowser1.Url = new Uri(sPagina);
            webBrowser1.Navigate(sPagina);
        }
    }
}
