using System;
using System.Configuration;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Core.Users_Login;

namespace Galnelin.WorkShop
{
    /// <summary>Start of the workshop module: reads the settings and opens the main window.</summary>
    public static class Program
    {
        /// <summary>Connection string of the workshop database (App.config, "WorkShop").</summary>
        public static string ConnectionString
        {
            get { return ConfigurationManager.ConnectionStrings["WorkShop"].ConnectionString; }
        }

        /// <summary>Branch the screens work for (App.config, "sucursal").</summary>
        public static string Sucursal
        {
            get { return ConfigurationManager.AppSettings["sucursal"]; }
        }

        /// <summary>User the screens work as (App.config, "usuario"): sign-in is not part of this module.</summary>
        public static string Usuario
        {
            get { return ConfigurationManager.AppSettings["usuario"]; }
        }

        private static UsersLogin usuarioActual;

        /// <summary>The signed-in user, read from the database for the user of the settings.</summary>
        public static UsersLogin UsuarioActual
        {
            get
            {
                if (usuarioActual == null)
                    usuarioActual = UsersLogin.Cargar(Conexion(), Usuario, Sucursal);
                return usuarioActual;
            }
        }

        /// <summary>An open connection to the workshop database, for the screens that ask for one.</summary>
        public static PgSqlConnection Conexion()
        {
            PgSqlConnection conexion = new PgSqlConnection(ConnectionString);
            conexion.Open();
            return conexion;
        }

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // What Windows Forms does on .NET Framework when no handler is set (Mono prints the
            // error and exits instead): an error no handler catches shows the exception dialog;
            // Abort (Quit) ends the program, Ignore (Continue) goes on.
            Application.ThreadException += (sender, e) =>
            {
                using (ThreadExceptionDialog dialogo = new ThreadExceptionDialog(e.Exception))
                    if (dialogo.ShowDialog() == DialogResult.Abort)
                        Application.Exit();
            };
            Application.Run(new frmPrincipal());
        }
    }
}
