/*
 * Shows the clients whose stored phone numbers contain a searched number, and lets the user choose
 * what to do next. The constructor fills a typed client dataset from PostgreSQL with three queries
 * and binds it to a hierarchical grid. It then highlights the phone and cell cells whose digits
 * equal the number exactly. The user picks one of four options and confirms. sClienteID and Opcion
 * are public, so a caller can read the chosen client and option once the dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Galnelin.WorkShop
{
	public class frmTelefonoEncontrado : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private Galnelin.WorkShop.DataSets.dsCliente dsCliente1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Supplied by the caller and used by all three queries; Dispose does not touch it.
		/// </summary>
		private Devart.Data.PostgreSql.PgSqlConnection psConnection = null;
		private Infragistics.Win.UltraWinGrid.UltraGrid grDetalle;
		public Infragistics.Win.UltraWinEditors.UltraOptionSet Opcion;
		/// <summary>
		/// An empty string means no client is chosen. AfterRowActivate sets it, Load clears it, and
		/// cmdAceptar_Click checks it for options 1 and 4.
		/// </summary>
		public string sClienteID = "";
		/// <summary>
		/// Highlighting compares this value verbatim with cell text stripped of separators, so a
		/// number passed with brackets or dashes fills the grid but never matches a cell.
		/// </summary>
		private string sNumeroTelefonico;
		private Infragistics.Win.Misc.UltraLabel txtMensajePrincipal;
		private Infragistics.Win.Misc.UltraButton cmdAceptar;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;

		public frmTelefonoEncontrado(Devart.Data.PostgreSql.PgSqlConnection pConnection, string pNumeroTelefonico)
		{
			this.InitializeComponent();
			this.psConnection = pConnection;
			this.sNumeroTelefonico = pNumeroTelefonico;

			// Empties the dataset before the three fills.
			this.dsCliente1.Clear();
			this.LlenarDatos();

			// Items 2 and 3 are the third and fourth options (DataValue 2 and 3). For 5551234 each
			// gets " [ 5551234 ] !!!" appended. This must run after InitializeComponent has added
			// the items.
			this.Opcion.Items[2].DisplayText = this.Opcion.Items[2].DisplayText + " [ " + pNumeroTelefonico + " ] !!!";
			this.Opcion.Items[3].DisplayText = this.Opcion.Items[3].DisplayText + " [ " + pNumeroTelefonico + " ] !!!";
			this.txtMensajePrincipal.Text = "EL TELEFONO " + pNumeroTelefonico + " FUE ENCONTRADO EN NUESTROS REGISTROS!!!";

		}

		/// <summary>
		/// All three queries share one filter: strip '(', ')', '-' and '_' from contact phone,
		/// contact cell and client phone, then do a substring LIKE. Spaces are not stripped here,
		/// though the highlighting strips them.
		/// </summary>
		private void LlenarDatos()
		{
			this.Cursor = Cursors.WaitCursor;

			// The left joins yield one row per phone/contact pairing, so distinct keeps each
			// client once.
			Devart.Data.PostgreSql.PgSqlCommand sqlSelectCommand1 = new Devart.Data.PostgreSql.PgSqlCommand(@"select distinct cli.* from taller.cliente cli left join 
	   taller.clientetelefonos clite on cli.clienteid = clite.clienteid left join 
	   taller.contacto con on cli.clienteid = con.clienteid where replace(replace(replace(replace(con.telefono,'(', ''),')',''),'-',''),'_','') like '%' || :telefono || '%' or 
		replace(replace(replace(replace(con.celular,'(', ''),')',''),'-',''),'_','')  like '%' || :telefono || '%' or 
		replace(replace(replace(replace(clite.telefono,'(', ''),')',''),'-',''),'_','')  like '%' || :telefono || '%'"
  , psConnection);
			// The number goes in as a parameter; the '%' wildcards are concatenated inside SQL.
			sqlSelectCommand1.Parameters.Add("telefono", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = this.sNumeroTelefonico;

			Devart.Data.PostgreSql.PgSqlDataAdapter sqlDA = new Devart.Data.PostgreSql.PgSqlDataAdapter(sqlSelectCommand1);
			// Any error is swallowed, which leaves this table empty while the later fills still
			// run.
			try
			{
				sqlDA.Fill(this.dsCliente1.cliente);
			}
			catch (Exception e)
			{

			}

			// The subquery limits rows to the matched clients, but it loads all of their phones,
			// not only the matching ones.
			Devart.Data.PostgreSql.PgSqlCommand sqlSelectCommand2 = new Devart.Data.PostgreSql.PgSqlCommand(@"select *  from taller.clientetelefonos where clienteid in( select cli.clienteid from taller.cliente cli left join 
	   taller.clientetelefonos clite on cli.clienteid = clite.clienteid left join 
	   taller.contacto con on cli.clienteid = con.clienteid where replace(replace(replace(replace(con.telefono,'(', ''),')',''),'-',''),'_','') like '%' || :telefono || '%' or 
		replace(replace(replace(replace(con.celular,'(', ''),')',''),'-',''),'_','')  like '%' || :telefono || '%' or 
		replace(replace(replace(replace(clite.telefono,'(', ''),')',''),'-',''),'_','')  like '%' || :telefono || '%'    )"
  , psConnection);
			sqlSelectCommand2.Parameters.Add("telefono", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = this.sNumeroTelefonico;

			sqlDA = new Devart.Data.PostgreSql.PgSqlDataAdapter(sqlSelectCommand2);
			try
			{
				sqlDA.Fill(this.dsCliente1.clientetelefonos);
			}
			catch (Exception e)
			{

			}

			Devart.Data.PostgreSql.PgSqlCommand sqlSelectCommand3 = new Devart.Data.PostgreSql.PgSqlCommand(@"select *  from taller.contacto where clienteid in( select cli.clienteid from taller.cliente cli left join 
	   taller.clientetelefonos clite on cli.clienteid = clite.clienteid left join 
	   taller.contacto con on cli.clienteid = con.clienteid where replace(replace(replace(replace(con.telefono,'(', ''),')',''),'-',''),'_','') like '%' || :telefono || '%' or 
		replace(replace(replace(replace(con.celular,'(', ''),')',''),'-',''),'_','')  like '%' || :telefono || '%' or 
		replace(replace(replace(replace(clite.telefono,'(', ''),')',''),'-',''),'_','')  like '%' || :telefono || '%'    )"
  , psConnection);

			sqlSelectCommand3.Parameters.Add("telefono", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = this.sNumeroTelefonico;

			sqlDA = new Devart.Data.PostgreSql.PgSqlDataAdapter(sqlSelectCommand3);
			try
			{
				sqlDA.Fill(this.dsCliente1.contacto);
			}
			catch (Exception e)
			{

			}

			// Expands every level so the phone and contact rows are shown under each client.
			this.grDetalle.Rows.ExpandAll(true);

			this.ResaltarNumerodeTelefonoEncontrados();
		
			this.Cursor = Cursors.Arrow;
		}

		/// <summary>
		/// Only exact digit matches are coloured, while the SQL matched substrings. For example,
		/// searching 5551234 finds a stored "(809)555-1234" but leaves it uncoloured, because
		/// "8095551234" differs. ChildBands[1] and [2] are the phones and contact relations, by
		/// their order under the cliente band in InitializeComponent.
		/// </summary>
		private void ResaltarNumerodeTelefonoEncontrados()
		{
			char[] vCaracteresEliminar = { '(', ')', '-', ' ', '_'};

			Color vColorLetra = Color.White;
			Color vColorfondo = Color.Khaki;
			Color vColorBuscado = Color.Black;

			foreach (UltraGridRow vf in this.grDetalle.Rows)
			{
				foreach (UltraGridRow vfTele in vf.ChildBands[1].Rows)
				{
					// Split on the separators followed by Concat removes them: "(809)555-1234"
					// becomes "8095551234".
					if (string.Concat(vfTele.Cells["telefono"].Value.ToString().Split(vCaracteresEliminar)) == this.sNumeroTelefonico)
					{
						// Same White-to-Khaki and Black scheme as the grid's active-row
						// appearance, drawn with the column's diagonal gradient.
						vfTele.Cells["telefono"].Appearance.BackColor = vColorLetra;
						vfTele.Cells["telefono"].Appearance.BackColor2 = vColorfondo;
						vfTele.Cells["telefono"].Appearance.ForeColor = vColorBuscado;
					}
				}

				foreach (UltraGridRow vfContacto in vf.ChildBands[2].Rows)
				{
					if (string.Concat(vfContacto.Cells["telefono"].Value.ToString().Split(vCaracteresEliminar)) == this.sNumeroTelefonico)
					{
						vfContacto.Cells["telefono"].Appearance.BackColor = vColorLetra;
						vfContacto.Cells["telefono"].Appearance.BackColor2 = vColorfondo;
						vfContacto.Cells["telefono"].Appearance.ForeColor = vColorBuscado;
					}

					// Cell is tested independently of phone, so both cells of one contact can be
					// highlighted.
					if (string.Concat(vfContacto.Cells["celular"].Value.ToString().Split(vCaracteresEliminar)) == this.sNumeroTelefonico)
					{
						vfContacto.Cells["celular"].Appearance.BackColor = vColorLetra;
						vfContacto.Cells["celular"].Appearance.BackColor2 = vColorfondo;
						vfContacto.Cells["celular"].Appearance.ForeColor = vColorBuscado;
					}
				}

			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTelefonoEncontrado));
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("cliente", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("saludo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre2");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apellido1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apellido2");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaingreso");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_empresa");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre_empresa");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_flota");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cliente_clasificacion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("acepto_servicio_televentas");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_cliente");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteclientecorreoelectronico");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteclientetelefonos");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clientecontacto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clientevehiculo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteclientedireccion");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clienteclientecorreoelectronico", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("correoelectronico");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_creacion");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clienteclientetelefonos", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numero_equivocado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("verificar_numero_equivocado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_creacion");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clientecontacto", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("contactoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apellido");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("celular");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cedula");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("correoelectronico");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("extension");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrecompleto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefonos");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clientevehiculo", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("especificacionid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("placa");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vin");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometrajeinicial");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometraje");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaingreso");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("color");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimoservicio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaproximoservicio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clientenombre");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometrajeservicio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerollanta");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("full_espec");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_odometro");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaodometroinicial");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimoodometro");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("promedioodometrodiario");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimomantenimiento");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("encola");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("acumulado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculo_clasificacion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_suspencion_id");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculot_cliente_clubs");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculot_cliente_clubs", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clubid");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clienteclientedireccion", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccionid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccion1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccion2");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ciudad");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pais");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("calle");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("avenida");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("barrio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("zip");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			this.txtMensajePrincipal = new Infragistics.Win.Misc.UltraLabel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.grDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.dsCliente1 = new Galnelin.WorkShop.DataSets.dsCliente();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.Opcion = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.cmdAceptar = new Infragistics.Win.Misc.UltraButton();
			this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grDetalle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Opcion)).BeginInit();
			this.SuspendLayout();
			// 
			// txtMensajePrincipal
			// 
			this.txtMensajePrincipal.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtMensajePrincipal.Location = new System.Drawing.Point(155, 12);
			this.txtMensajePrincipal.Name = "txtMensajePrincipal";
			this.txtMensajePrincipal.Size = new System.Drawing.Size(604, 28);
			this.txtMensajePrincipal.TabIndex = 1;
			this.txtMensajePrincipal.Text = "EL TELEFONO 12345678 FUE ENCONTRADO EN NUESTROS REGISTROS!!!";
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.White;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(93, 136);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(36, 32);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.grDetalle);
			this.panel2.Controls.Add(this.pictureBox1);
			this.panel2.Controls.Add(this.ultraPictureBox1);
			this.panel2.Controls.Add(this.cmdAceptar);
			this.panel2.Controls.Add(this.groupBox1);
			this.panel2.Controls.Add(this.txtMensajePrincipal);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(762, 438);
			this.panel2.TabIndex = 1;
			this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
			// 
			// grDetalle
			// 
			this.grDetalle.DataMember = null;
			this.grDetalle.DataSource = this.dsCliente1;
			appearance11.FontData.Name = "Arial";
			this.grDetalle.DisplayLayout.Appearance = appearance11;
			ultraGridColumn1.Header.Caption = "Cliente ID";
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Hidden = true;
			ultraGridColumn3.Header.Caption = "Saludo";
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Hidden = true;
			ultraGridColumn3.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(56, 0);
			ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn4.Header.Caption = "Primer Nombre";
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.Hidden = true;
			ultraGridColumn4.RowLayoutColumnInfo.OriginX = 4;
			ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn5.Header.Caption = "Segundo Nombre";
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridColumn5.Hidden = true;
			ultraGridColumn5.RowLayoutColumnInfo.OriginX = 6;
			ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn6.Header.Caption = "Primer Ape";
			ultraGridColumn6.Header.VisiblePosition = 5;
			ultraGridColumn6.Hidden = true;
			ultraGridColumn6.RowLayoutColumnInfo.OriginX = 8;
			ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn7.Header.VisiblePosition = 6;
			ultraGridColumn7.Hidden = true;
			ultraGridColumn7.RowLayoutColumnInfo.OriginX = 10;
			ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn8.Header.Caption = "Nombre Cliente";
			ultraGridColumn8.Header.VisiblePosition = 7;
			ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(392, 0);
			ultraGridColumn9.Header.VisiblePosition = 8;
			ultraGridColumn9.Hidden = true;
			ultraGridColumn9.RowLayoutColumnInfo.OriginX = 12;
			ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn10.Header.VisiblePosition = 9;
			ultraGridColumn10.Hidden = true;
			ultraGridColumn10.RowLayoutColumnInfo.OriginX = 14;
			ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn11.Header.VisiblePosition = 10;
			ultraGridColumn11.Hidden = true;
			ultraGridColumn11.RowLayoutColumnInfo.OriginX = 16;
			ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn12.Header.VisiblePosition = 11;
			ultraGridColumn12.Hidden = true;
			ultraGridColumn12.RowLayoutColumnInfo.OriginX = 18;
			ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn13.Header.VisiblePosition = 12;
			ultraGridColumn13.Hidden = true;
			ultraGridColumn14.Header.VisiblePosition = 13;
			ultraGridColumn14.Hidden = true;
			ultraGridColumn15.Header.VisiblePosition = 14;
			ultraGridColumn15.Hidden = true;
			ultraGridColumn16.Header.VisiblePosition = 15;
			ultraGridColumn17.Header.VisiblePosition = 16;
			ultraGridColumn18.Header.VisiblePosition = 17;
			ultraGridColumn19.Header.VisiblePosition = 18;
			ultraGridColumn20.Header.VisiblePosition = 19;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20});
			ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
			ultraGridColumn21.Header.VisiblePosition = 0;
			ultraGridColumn21.Hidden = true;
			ultraGridColumn22.Header.VisiblePosition = 1;
			ultraGridColumn22.Hidden = true;
			ultraGridColumn23.Header.VisiblePosition = 2;
			ultraGridColumn23.Hidden = true;
			ultraGridColumn24.Header.VisiblePosition = 3;
			ultraGridColumn24.Hidden = true;
			ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24});
			ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
			ultraGridColumn25.Header.VisiblePosition = 0;
			ultraGridColumn25.Hidden = true;
			ultraGridColumn25.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn25.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn25.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn25.RowLayoutColumnInfo.SpanY = 2;
			appearance1.BackColor2 = System.Drawing.Color.White;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
			ultraGridColumn26.CellAppearance = appearance1;
			ultraGridColumn26.Header.Caption = "Telefono";
			ultraGridColumn26.Header.VisiblePosition = 1;
			ultraGridColumn26.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			ultraGridColumn26.MaskInput = "(999)9999-9999";
			ultraGridColumn26.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn26.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn26.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn26.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn27.Header.Caption = "Tipo de Telefono";
			ultraGridColumn27.Header.VisiblePosition = 2;
			ultraGridColumn27.RowLayoutColumnInfo.OriginX = 4;
			ultraGridColumn27.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn27.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn27.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn28.Header.VisiblePosition = 3;
			ultraGridColumn28.Hidden = true;
			ultraGridColumn29.Header.VisiblePosition = 4;
			ultraGridColumn29.Hidden = true;
			ultraGridColumn30.Header.VisiblePosition = 5;
			ultraGridColumn30.Hidden = true;
			ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30});
			ultraGridBand3.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
			ultraGridColumn31.Header.VisiblePosition = 0;
			ultraGridColumn31.Hidden = true;
			ultraGridColumn31.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn31.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn31.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn31.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn32.Header.VisiblePosition = 1;
			ultraGridColumn32.Hidden = true;
			ultraGridColumn32.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn32.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn32.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn32.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn33.Header.VisiblePosition = 2;
			ultraGridColumn33.Hidden = true;
			ultraGridColumn33.RowLayoutColumnInfo.OriginX = 4;
			ultraGridColumn33.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn33.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn33.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn34.Header.VisiblePosition = 3;
			ultraGridColumn34.Hidden = true;
			ultraGridColumn34.RowLayoutColumnInfo.OriginX = 6;
			ultraGridColumn34.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn34.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn34.RowLayoutColumnInfo.SpanY = 2;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
			ultraGridColumn35.CellAppearance = appearance3;
			ultraGridColumn35.Header.Caption = "Telefono";
			ultraGridColumn35.Header.VisiblePosition = 4;
			ultraGridColumn35.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			ultraGridColumn35.MaskInput = "(999)999-9999";
			ultraGridColumn35.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn35.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn35.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn35.RowLayoutColumnInfo.SpanY = 2;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
			ultraGridColumn36.CellAppearance = appearance2;
			ultraGridColumn36.Header.Caption = "Celular";
			ultraGridColumn36.Header.VisiblePosition = 5;
			ultraGridColumn36.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			ultraGridColumn36.MaskInput = "(999)9999-9999";
			ultraGridColumn36.RowLayoutColumnInfo.OriginX = 4;
			ultraGridColumn36.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn36.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn36.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn37.Header.Caption = "Cedula";
			ultraGridColumn37.Header.VisiblePosition = 6;
			ultraGridColumn37.Hidden = true;
			ultraGridColumn37.RowLayoutColumnInfo.OriginX = 6;
			ultraGridColumn37.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn37.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn37.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn38.Header.VisiblePosition = 7;
			ultraGridColumn38.Hidden = true;
			ultraGridColumn39.Header.VisiblePosition = 8;
			ultraGridColumn39.Hidden = true;
			ultraGridColumn40.Header.Caption = "Nombre Contacto";
			ultraGridColumn40.Header.VisiblePosition = 9;
			ultraGridColumn40.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn40.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn40.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(235, 0);
			ultraGridColumn40.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn40.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn41.Header.VisiblePosition = 10;
			ultraGridColumn41.Hidden = true;
			ultraGridColumn41.RowLayoutColumnInfo.OriginX = 16;
			ultraGridColumn41.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn41.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn41.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn42.Header.VisiblePosition = 11;
			ultraGridColumn42.Hidden = true;
			ultraGridColumn42.RowLayoutColumnInfo.OriginX = 18;
			ultraGridColumn42.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn42.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn42.RowLayoutColumnInfo.SpanY = 2;
			ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42});
			ultraGridBand4.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
			ultraGridColumn43.Header.VisiblePosition = 0;
			ultraGridColumn43.Hidden = true;
			ultraGridColumn44.Header.VisiblePosition = 1;
			ultraGridColumn44.Hidden = true;
			ultraGridColumn45.Header.VisiblePosition = 2;
			ultraGridColumn45.Hidden = true;
			ultraGridColumn46.Header.VisiblePosition = 3;
			ultraGridColumn46.Hidden = true;
			ultraGridColumn47.Header.VisiblePosition = 4;
			ultraGridColumn47.Hidden = true;
			ultraGridColumn48.Header.VisiblePosition = 5;
			ultraGridColumn48.Hidden = true;
			ultraGridColumn49.Header.VisiblePosition = 6;
			ultraGridColumn49.Hidden = true;
			ultraGridColumn50.Header.VisiblePosition = 7;
			ultraGridColumn50.Hidden = true;
			ultraGridColumn51.Header.VisiblePosition = 8;
			ultraGridColumn51.Hidden = true;
			ultraGridColumn52.Header.VisiblePosition = 9;
			ultraGridColumn52.Hidden = true;
			ultraGridColumn53.Header.VisiblePosition = 10;
			ultraGridColumn53.Hidden = true;
			ultraGridColumn54.Header.VisiblePosition = 11;
			ultraGridColumn54.Hidden = true;
			ultraGridColumn55.Header.VisiblePosition = 12;
			ultraGridColumn55.Hidden = true;
			ultraGridColumn56.Header.VisiblePosition = 13;
			ultraGridColumn56.Hidden = true;
			ultraGridColumn57.Header.VisiblePosition = 14;
			ultraGridColumn57.Hidden = true;
			ultraGridColumn58.Header.VisiblePosition = 15;
			ultraGridColumn58.Hidden = true;
			ultraGridColumn59.Header.VisiblePosition = 16;
			ultraGridColumn60.Header.VisiblePosition = 17;
			ultraGridColumn61.Header.VisiblePosition = 18;
			ultraGridColumn62.Header.VisiblePosition = 19;
			ultraGridColumn63.Header.VisiblePosition = 20;
			ultraGridColumn64.Header.VisiblePosition = 21;
			ultraGridColumn65.Header.VisiblePosition = 22;
			ultraGridColumn66.Header.VisiblePosition = 23;
			ultraGridColumn67.Header.VisiblePosition = 24;
			ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67});
			ultraGridBand5.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
			ultraGridColumn68.Header.VisiblePosition = 0;
			ultraGridColumn69.Header.VisiblePosition = 1;
			ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn68,
            ultraGridColumn69});
			ultraGridColumn70.Header.VisiblePosition = 0;
			ultraGridColumn70.Hidden = true;
			ultraGridColumn71.Header.VisiblePosition = 1;
			ultraGridColumn71.Hidden = true;
			ultraGridColumn72.Header.VisiblePosition = 2;
			ultraGridColumn72.Hidden = true;
			ultraGridColumn73.Header.VisiblePosition = 3;
			ultraGridColumn73.Hidden = true;
			ultraGridColumn74.Header.VisiblePosition = 4;
			ultraGridColumn74.Hidden = true;
			ultraGridColumn75.Header.VisiblePosition = 5;
			ultraGridColumn75.Hidden = true;
			ultraGridColumn76.Header.VisiblePosition = 6;
			ultraGridColumn76.Hidden = true;
			ultraGridColumn77.Header.VisiblePosition = 7;
			ultraGridColumn77.Hidden = true;
			ultraGridColumn78.Header.VisiblePosition = 8;
			ultraGridColumn78.Hidden = true;
			ultraGridColumn79.Header.VisiblePosition = 9;
			ultraGridColumn79.Hidden = true;
			ultraGridColumn80.Header.VisiblePosition = 10;
			ultraGridColumn80.Hidden = true;
			ultraGridColumn81.Header.VisiblePosition = 11;
			ultraGridColumn81.Hidden = true;
			ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81});
			ultraGridBand7.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
			this.grDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.grDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.grDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
			this.grDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
			this.grDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
			this.grDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
			this.grDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
			appearance9.BackColor = System.Drawing.Color.White;
			appearance9.BackColor2 = System.Drawing.Color.Khaki;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
			appearance9.ForeColor = System.Drawing.Color.Black;
			this.grDetalle.DisplayLayout.Override.ActiveRowAppearance = appearance9;
			this.grDetalle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.grDetalle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.grDetalle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.grDetalle.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.grDetalle.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
			this.grDetalle.DisplayLayout.Override.MaxSelectedRows = 1;
			this.grDetalle.Location = new System.Drawing.Point(155, 35);
			this.grDetalle.Name = "grDetalle";
			this.grDetalle.Size = new System.Drawing.Size(604, 258);
			this.grDetalle.TabIndex = 4;
			this.grDetalle.Text = "Detalle de Clientes Encontrados";
			this.grDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grDetalle_KeyDown);
			this.grDetalle.AfterRowActivate += new System.EventHandler(this.grDetalle_AfterRowActivate);
			// 
			// dsCliente1
			// 
			this.dsCliente1.DataSetName = "dsCliente";
			this.dsCliente1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dsCliente1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.Opcion);
			this.groupBox1.Location = new System.Drawing.Point(151, 299);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(606, 85);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Seleccione una opcion";
			// 
			// Opcion
			// 
			appearance4.FontData.Name = "Arial";
			appearance4.FontData.SizeInPoints = 8F;
			this.Opcion.Appearance = appearance4;
			this.Opcion.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.Opcion.Dock = System.Windows.Forms.DockStyle.Fill;
			appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Opcion.ItemAppearance = appearance5;
			appearance6.Image = ((object)(resources.GetObject("appearance9.Image")));
			valueListItem1.Appearance = appearance6;
			valueListItem1.DataValue = ((short)(1));
			valueListItem1.DisplayText = "CARGAR CLIENTE SELECCIONADO";
			appearance10.Image = ((object)(resources.GetObject("appearance10.Image")));
			valueListItem2.Appearance = appearance10;
			valueListItem2.DataValue = ((short)(4));
			valueListItem2.DisplayText = "MODIFICAR CLIENTE SELECCIONADO";
			appearance7.Image = ((object)(resources.GetObject("appearance11.Image")));
			valueListItem3.Appearance = appearance7;
			valueListItem3.DataValue = ((short)(2));
			valueListItem3.DisplayText = "EL CLIENTE NO APARECE EN EL LISTADO, CONTINUAR CON NUEVO INGRESO";
			appearance12.Image = ((object)(resources.GetObject("appearance12.Image")));
			valueListItem4.Appearance = appearance12;
			valueListItem4.DataValue = ((short)(3));
			valueListItem4.DisplayText = "ME QUIVOQUE AL DIGITAR EL NUMERO TELEFONICO ";
			this.Opcion.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
			this.Opcion.Location = new System.Drawing.Point(3, 16);
			this.Opcion.Name = "Opcion";
			this.Opcion.Size = new System.Drawing.Size(600, 66);
			this.Opcion.TabIndex = 0;
			this.Opcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Opcion_KeyDown);
			// 
			// cmdAceptar
			// 
			appearance8.Image = ((object)(resources.GetObject("appearance4.Image")));
			this.cmdAceptar.Appearance = appearance8;
			this.cmdAceptar.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdAceptar.Location = new System.Drawing.Point(155, 387);
			this.cmdAceptar.Name = "cmdAceptar";
			this.cmdAceptar.Size = new System.Drawing.Size(602, 47);
			this.cmdAceptar.TabIndex = 0;
			this.cmdAceptar.Text = "EJECUTAR ACCIÓN SELECCIONADA";
			this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
			// 
			// ultraPictureBox1
			// 
			appearance13.BackColor = System.Drawing.Color.White;
			appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.ultraPictureBox1.Appearance = appearance13;
			this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
			this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
			this.ultraPictureBox1.Location = new System.Drawing.Point(7, 5);
			this.ultraPictureBox1.Name = "ultraPictureBox1";
			this.ultraPictureBox1.Size = new System.Drawing.Size(140, 429);
			this.ultraPictureBox1.TabIndex = 5;
			this.ultraPictureBox1.Click += new System.EventHandler(this.ultraPictureBox1_Click);
			// 
			// frmTelefonoEncontrado
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(762, 438);
			this.ControlBox = false;
			this.Controls.Add(this.panel2);
			this.Name = "frmTelefonoEncontrado";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Telefono Encontrado...";
			this.Load += new System.EventHandler(this.frmTelefonoEncontrado_Load);
			this.Activated += new System.EventHandler(this.frmTelefonoEncontrado_Activated);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTelefonoEncontrado_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grDetalle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Opcion)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void cmdAceptar_Click(object sender, System.EventArgs e)
		{
			// Nothing is selected in the option set.
			if (this.Opcion.Value == null  ||  this.Opcion.Value == System.DBNull.Value)
			{
				MessageBox.Show("Debe elegir una opcion por lo menos!!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else
			{
				int vOpcion = Convert.ToInt32(this.Opcion.Value);

				// Options 2 and 3 close without needing a row.
				if (vOpcion == 1 || vOpcion == 4) //SELECCIONO CLIENTE ACTIVO 
				{
					if (this.sClienteID == "")
					{
						MessageBox.Show("Debe seleccionar un fila!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return; 
					}
					// Covers a client id left set while no row is active.
					if (this.grDetalle.ActiveRow == null)
					{
						MessageBox.Show("Debe seleccionar un fila!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
				}

				// Every accepted option closes with OK, so the caller must inspect Opcion.Value to
				// tell them apart.
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
	
		}

		private void grDetalle_AfterRowActivate(object sender, System.EventArgs e)
		{
			// Phone and contact child rows also have a clienteid column, so activating one yields
			// its client's id.
			this.sClienteID = this.grDetalle.ActiveRow.Cells["clienteid"].Value.ToString().Trim();
		}

		private void grDetalle_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Ctrl+Enter moves focus from the grid to the options, and from there to the button.
			if (e.Control == true && e.KeyCode == Keys.Return)
			{
				this.Opcion.Focus();
			}
		}

		private void Opcion_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.Control == true && e.KeyCode == Keys.Return)
			{
				this.cmdAceptar.Focus();
			}
		}

		private void frmTelefonoEncontrado_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{

		}

		private void frmTelefonoEncontrado_Activated(object sender, System.EventArgs e)
		{
			// Runs on every activation, so focus returns to the options.
			this.Opcion.Focus();
		}

		private void frmTelefonoEncontrado_Load(object sender, System.EventArgs e)
		{
			// Clears any row the binding activated so that no client counts as chosen until the
			// user picks one.
			if (this.grDetalle.ActiveRow != null)
			{
				this.grDetalle.ActiveRow.Selected = false;
			}

			this.sClienteID = "";
			this.grDetalle.ActiveRow = null;
		}

		private void pictureBox2_Click(object sender, System.EventArgs e)
		{

		}

		private void panel2_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{

		}

		private void ultraPictureBox1_Click(object sender, System.EventArgs e)
		{

		}
	}
}
