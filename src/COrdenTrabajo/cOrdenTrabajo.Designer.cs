using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

#region usings

using System.Globalization;
using System.Data;
using System.Resources;

using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

using Galnelin.WorkShop;
using Galnelin.WorkShop.DataSets;

using Infragistics.Win;
using Galnelin;

#endregion

namespace Galnelin.WorkShop.COrdenTrabajo
{
	public partial class cOrdenTrabajo{
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand30 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mecanicoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombremecanico");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("alias_apodo");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand31 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajodetalle", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajodetalleid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("precio");
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descuento");
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado");
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("servicio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trabajosugeridoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subtotal");
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_facturado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("facturar");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadentregada");
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_agregado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerofactura");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mecanicoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipoprecioacordado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("permitir_cambio_precio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("permitir_cambio_descuento");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("unidadventa");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje_descuento_obligatorio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pre_autorizado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("objeto_promocion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fila_padre_ordentrabajodetalleid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("canje_id");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("costo_producto_especial");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hrs");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajodetalleentregas");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand32 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajodetalleentregas", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("entregaid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajodetalleid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mecanicoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("espremio", 0);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion10 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(936);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion11 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(737);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion12 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(764);
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion13 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion14 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion15 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion16 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion17 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion18 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion19 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion20 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion21 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion22 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion23 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion24 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion25 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion26 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion27 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion28 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion29 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion30 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion31 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion36 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion37 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion38 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion39 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion40 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion41 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion42 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion32 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-132);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion219 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion220 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion221 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion222 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion223 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion224 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion225 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion226 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion227 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion228 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion229 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion230 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion231 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion232 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion233 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion234 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion235 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion236 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion237 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion238 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion239 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion240 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion241 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion242 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion243 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion244 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion245 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion246 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion247 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion248 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion249 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion250 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion251 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion252 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion253 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion254 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion255 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion256 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion257 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion258 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion259 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion260 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion261 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion262 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion263 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion264 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion265 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion266 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion267 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion268 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion269 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion270 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion271 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion272 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion273 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion274 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion275 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion276 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion277 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion278 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion279 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion280 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion281 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion282 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion283 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion284 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion285 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion286 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion287 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion288 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion289 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion290 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion291 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion292 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion293 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion294 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion295 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion301 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion302 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion303 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion304 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion305 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion306 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion307 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion308 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion309 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion310 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion311 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion312 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion313 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion314 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion315 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion316 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion317 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion318 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion319 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion320 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion321 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion322 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion323 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion324 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion325 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion326 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-2);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion335 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-703);
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cOrdenTrabajo));
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand33 = new Infragistics.Win.UltraWinGrid.UltraGridBand("entrega_tipo", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion34 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(26);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion35 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-7);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion336 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion337 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion338 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion339 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion340 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion341 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion342 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion343 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion344 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion345 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion346 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion347 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion348 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion349 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion350 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion351 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion352 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion353 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion354 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion355 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion356 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion357 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion358 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion359 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion360 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion361 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion362 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion363 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion364 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion365 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion366 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion367 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion368 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion369 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion370 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion371 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion372 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion373 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion374 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion375 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion376 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion377 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion378 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion379 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion380 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion381 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion382 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion383 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion384 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion385 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion386 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion387 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion388 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion389 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion390 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion391 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion392 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion393 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion394 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion395 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion396 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion397 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion398 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion399 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion400 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion401 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion402 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion403 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion404 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion405 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion406 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion407 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion408 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion409 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion410 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion411 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion412 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion415 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(21);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion416 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-578);
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.cmbMecanico = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.ColorPrecioMayorista = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.ColorPrecioFlota = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ColorPrecioDetalle = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.dsOrdenTrabajo1 = new Galnelin.WorkShop.DataSets.dsOrdenTrabajo();
			this.panel2 = new System.Windows.Forms.Panel();
			this.lblTiempoEstimado = new Infragistics.Win.Misc.UltraLabel();
			this.txtTotal = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.txtImpuesto = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.txtDescuento = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.txtSubtotal = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.vPreview = new GrapeCity.ActiveReports.Viewer.Win.Viewer();
			this.ultraDropDown1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
			this.panel1 = new System.Windows.Forms.Panel();
			this.frmCalcularEnCuotas = new Infragistics.Win.Misc.UltraButton();
			this.ilImages = new System.Windows.Forms.ImageList(this.components);
			this.cmdNotaTenica = new Infragistics.Win.Misc.UltraButton();
			this.button1 = new System.Windows.Forms.Button();
			this.cmdEnviarEstimado = new Infragistics.Win.Misc.UltraButton();
			this.cmdImprimirEstimado = new Infragistics.Win.Misc.UltraButton();
			this.cmdImportar = new Infragistics.Win.Misc.UltraButton();
			this.cmdFacturar = new Infragistics.Win.Misc.UltraButton();
			this.chkFacturar = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ddEstado = new Infragistics.Win.UltraWinGrid.UltraDropDown();
			this.cmdImprimir = new Infragistics.Win.Misc.UltraButton();
			this.cmdBorrar = new Infragistics.Win.Misc.UltraButton();
			this.cmdReload = new Infragistics.Win.Misc.UltraButton();
			this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
			this.utTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.dsCliente1 = new Galnelin.WorkShop.DataSets.dsCliente();
			((System.ComponentModel.ISupportInitialize)(this.cmbMecanico)).BeginInit();
			this.ultraTabPageControl1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ColorPrecioMayorista)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ColorPrecioFlota)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ColorPrecioDetalle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtImpuesto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescuento)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubtotal)).BeginInit();
			this.ultraTabPageControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraDropDown1)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkFacturar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddEstado)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.utTab)).BeginInit();
			this.utTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).BeginInit();
			this.SuspendLayout();
			// 
			// cmbMecanico
			// 
			this.cmbMecanico.CheckedListSettings.CheckStateMember = "";
			ultraGridColumn91.Header.Caption = "Código Mecánico";
			ultraGridColumn91.Header.VisiblePosition = 0;
			ultraGridColumn92.Header.Caption = "Nombre Mecánico";
			ultraGridColumn92.Header.VisiblePosition = 1;
			ultraGridColumn92.Hidden = true;
			ultraGridColumn93.Header.Caption = "Nombre Mecánico";
			ultraGridColumn93.Header.VisiblePosition = 2;
			ultraGridColumn93.Width = 150;
			ultraGridBand30.Columns.AddRange(new object[] {
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn93});
			this.cmbMecanico.DisplayLayout.BandsSerializer.Add(ultraGridBand30);
			this.cmbMecanico.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.cmbMecanico.Location = new System.Drawing.Point(3, 173);
			this.cmbMecanico.Name = "cmbMecanico";
			this.cmbMecanico.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.cmbMecanico.Size = new System.Drawing.Size(352, 23);
			this.cmbMecanico.TabIndex = 6;
			this.cmbMecanico.Visible = false;
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.groupBox1);
			this.ultraTabPageControl1.Controls.Add(this.cmbMecanico);
			this.ultraTabPageControl1.Controls.Add(this.grdDetalle);
			this.ultraTabPageControl1.Controls.Add(this.panel2);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(938, 284);
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.groupBox1.BackColor = System.Drawing.Color.Transparent;
			this.groupBox1.Controls.Add(this.ColorPrecioMayorista);
			this.groupBox1.Controls.Add(this.ColorPrecioFlota);
			this.groupBox1.Controls.Add(this.ultraLabel5);
			this.groupBox1.Controls.Add(this.ColorPrecioDetalle);
			this.groupBox1.Controls.Add(this.ultraLabel6);
			this.groupBox1.Controls.Add(this.ultraLabel7);
			this.groupBox1.Location = new System.Drawing.Point(607, 150);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(234, 44);
			this.groupBox1.TabIndex = 9;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Tipo de Precio Acordado con el Cliente";
			this.groupBox1.Visible = false;
			// 
			// ColorPrecioMayorista
			// 
			this.ColorPrecioMayorista.Color = System.Drawing.Color.LightCoral;
			this.ColorPrecioMayorista.Location = new System.Drawing.Point(203, 17);
			this.ColorPrecioMayorista.Name = "ColorPrecioMayorista";
			this.ColorPrecioMayorista.ReadOnly = true;
			this.ColorPrecioMayorista.Size = new System.Drawing.Size(25, 22);
			this.ColorPrecioMayorista.TabIndex = 7;
			this.ColorPrecioMayorista.Text = "LightCoral";
			// 
			// ColorPrecioFlota
			// 
			this.ColorPrecioFlota.Color = System.Drawing.Color.Khaki;
			this.ColorPrecioFlota.Location = new System.Drawing.Point(118, 17);
			this.ColorPrecioFlota.Name = "ColorPrecioFlota";
			this.ColorPrecioFlota.ReadOnly = true;
			this.ColorPrecioFlota.Size = new System.Drawing.Size(25, 22);
			this.ColorPrecioFlota.TabIndex = 6;
			this.ColorPrecioFlota.Text = "Khaki";
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Location = new System.Drawing.Point(147, 24);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(81, 15);
			this.ultraLabel5.TabIndex = 4;
			this.ultraLabel5.Text = "Mayorista:";
			// 
			// ColorPrecioDetalle
			// 
			this.ColorPrecioDetalle.Color = System.Drawing.Color.DarkSeaGreen;
			this.ColorPrecioDetalle.Location = new System.Drawing.Point(50, 17);
			this.ColorPrecioDetalle.Name = "ColorPrecioDetalle";
			this.ColorPrecioDetalle.ReadOnly = true;
			this.ColorPrecioDetalle.Size = new System.Drawing.Size(25, 22);
			this.ColorPrecioDetalle.TabIndex = 5;
			this.ColorPrecioDetalle.Text = "DarkSeaGreen";
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.Location = new System.Drawing.Point(9, 24);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(72, 15);
			this.ultraLabel6.TabIndex = 2;
			this.ultraLabel6.Text = "Detalle:";
			// 
			// ultraLabel7
			// 
			this.ultraLabel7.Location = new System.Drawing.Point(83, 24);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(72, 15);
			this.ultraLabel7.TabIndex = 3;
			this.ultraLabel7.Text = "Flota:";
			// 
			// grdDetalle
			// 
			this.grdDetalle.DataMember = "ordentrabajodetalle";
			this.grdDetalle.DataSource = this.dsOrdenTrabajo1;
			this.grdDetalle.DisplayLayout.AddNewBox.Prompt = "Add ...";
			this.grdDetalle.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			ultraGridColumn94.Header.VisiblePosition = 0;
			ultraGridColumn94.Hidden = true;
			ultraGridColumn94.Width = 69;
			ultraGridColumn95.Header.VisiblePosition = 1;
			ultraGridColumn95.Hidden = true;
			ultraGridColumn95.Width = 42;
			ultraGridColumn96.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
			ultraGridColumn96.Header.Caption = "Codigo Producto";
			ultraGridColumn96.Header.VisiblePosition = 2;
			ultraGridColumn96.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn96.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn96.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(136, 0);
			ultraGridColumn96.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn96.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn96.Width = 49;
			appearance21.TextHAlignAsString = "Right";
			ultraGridColumn97.CellAppearance = appearance21;
			ultraGridColumn97.Format = "#,##0";
			ultraGridColumn97.Header.Caption = "C";
			ultraGridColumn97.Header.VisiblePosition = 3;
			ultraGridColumn97.RowLayoutColumnInfo.OriginX = 4;
			ultraGridColumn97.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn97.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(36, 0);
			ultraGridColumn97.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn97.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn97.Width = 28;
			appearance22.TextHAlignAsString = "Right";
			ultraGridColumn98.CellAppearance = appearance22;
			ultraGridColumn98.Format = "#,##0.00";
			ultraGridColumn98.Header.Caption = "Precio";
			ultraGridColumn98.Header.VisiblePosition = 4;
			ultraGridColumn98.RowLayoutColumnInfo.OriginX = 6;
			ultraGridColumn98.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn98.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(72, 0);
			ultraGridColumn98.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn98.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn98.Width = 39;
			appearance23.TextHAlignAsString = "Right";
			ultraGridColumn99.CellAppearance = appearance23;
			ultraGridColumn99.Format = "#,##0.00";
			ultraGridColumn99.Header.Caption = "Descuento";
			ultraGridColumn99.Header.VisiblePosition = 5;
			ultraGridColumn99.RowLayoutColumnInfo.OriginX = 8;
			ultraGridColumn99.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn99.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(76, 0);
			ultraGridColumn99.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn99.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn99.Width = 39;
			ultraGridColumn100.Header.Caption = "Descripcion";
			ultraGridColumn100.Header.VisiblePosition = 6;
			ultraGridColumn100.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn100.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn100.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(226, 0);
			ultraGridColumn100.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn100.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn100.Width = 49;
			ultraGridColumn101.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			appearance24.ForeColor = System.Drawing.Color.Red;
			ultraGridColumn101.CellAppearance = appearance24;
			ultraGridColumn101.Header.Caption = "Estado";
			ultraGridColumn101.Header.VisiblePosition = 7;
			ultraGridColumn101.RowLayoutColumnInfo.OriginX = 12;
			ultraGridColumn101.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn101.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(55, 0);
			ultraGridColumn101.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn101.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn101.Width = 28;
			ultraGridColumn102.Header.VisiblePosition = 8;
			ultraGridColumn102.Hidden = true;
			ultraGridColumn102.RowLayoutColumnInfo.OriginX = 12;
			ultraGridColumn102.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn102.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn102.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn102.Width = 25;
			ultraGridColumn103.Header.VisiblePosition = 9;
			ultraGridColumn103.Hidden = true;
			ultraGridColumn103.Width = 50;
			ultraGridColumn104.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			appearance25.ForeColor = System.Drawing.Color.Red;
			appearance25.TextHAlignAsString = "Right";
			ultraGridColumn104.CellAppearance = appearance25;
			ultraGridColumn104.Format = "#,##0.00";
			ultraGridColumn104.Header.Caption = "Sub-Total";
			ultraGridColumn104.Header.VisiblePosition = 10;
			ultraGridColumn104.RowLayoutColumnInfo.OriginX = 10;
			ultraGridColumn104.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn104.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(64, 0);
			ultraGridColumn104.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn104.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn104.Width = 39;
			ultraGridColumn105.Header.Caption = "Es Facturado";
			ultraGridColumn105.Header.VisiblePosition = 11;
			ultraGridColumn105.Hidden = true;
			ultraGridColumn105.RowLayoutColumnInfo.OriginX = 16;
			ultraGridColumn105.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn105.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(24, 0);
			ultraGridColumn105.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn105.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn105.Width = 39;
			ultraGridColumn106.Header.Caption = "Facturar";
			ultraGridColumn106.Header.VisiblePosition = 12;
			ultraGridColumn106.RowLayoutColumnInfo.OriginX = 16;
			ultraGridColumn106.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn106.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(45, 0);
			ultraGridColumn106.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn106.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn106.Width = 27;
			ultraGridColumn107.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			appearance26.TextHAlignAsString = "Right";
			ultraGridColumn107.CellAppearance = appearance26;
			ultraGridColumn107.Header.Caption = "C Ent";
			ultraGridColumn107.Header.VisiblePosition = 13;
			ultraGridColumn107.RowLayoutColumnInfo.OriginX = 14;
			ultraGridColumn107.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn107.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(39, 0);
			ultraGridColumn107.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn107.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn107.Width = 55;
			ultraGridColumn108.Header.VisiblePosition = 14;
			ultraGridColumn108.Hidden = true;
			ultraGridColumn108.RowLayoutColumnInfo.OriginX = 22;
			ultraGridColumn108.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn108.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn108.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn108.Width = 40;
			ultraGridColumn109.Header.VisiblePosition = 15;
			ultraGridColumn109.Hidden = true;
			ultraGridColumn109.RowLayoutColumnInfo.OriginX = 24;
			ultraGridColumn109.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn109.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn109.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn109.Width = 51;
			ultraGridColumn110.Header.VisiblePosition = 16;
			ultraGridColumn110.Hidden = true;
			ultraGridColumn110.RowLayoutColumnInfo.OriginX = 26;
			ultraGridColumn110.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn110.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn110.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn110.Width = 59;
			ultraGridColumn111.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
			ultraGridColumn111.EditorComponent = this.cmbMecanico;
			ultraGridColumn111.Header.Caption = "Mecanico Responsable";
			ultraGridColumn111.Header.VisiblePosition = 17;
			ultraGridColumn111.NullText = "(Sin mecanico responsable)";
			ultraGridColumn111.RowLayoutColumnInfo.OriginX = 18;
			ultraGridColumn111.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn111.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(136, 0);
			ultraGridColumn111.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn111.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn111.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;
			ultraGridColumn112.Header.VisiblePosition = 18;
			ultraGridColumn112.Hidden = true;
			ultraGridColumn112.RowLayoutColumnInfo.OriginX = 20;
			ultraGridColumn112.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn112.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(22, 0);
			ultraGridColumn112.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn112.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn113.Header.VisiblePosition = 19;
			ultraGridColumn113.Hidden = true;
			ultraGridColumn114.Header.VisiblePosition = 20;
			ultraGridColumn114.Hidden = true;
			ultraGridColumn115.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn115.Header.Caption = "UV";
			ultraGridColumn115.Header.VisiblePosition = 21;
			ultraGridColumn115.RowLayoutColumnInfo.OriginX = 22;
			ultraGridColumn115.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn115.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(32, 0);
			ultraGridColumn115.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn115.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn116.Header.VisiblePosition = 22;
			ultraGridColumn116.Hidden = true;
			ultraGridColumn117.Header.VisiblePosition = 23;
			ultraGridColumn117.Hidden = true;
			ultraGridColumn118.Header.VisiblePosition = 24;
			ultraGridColumn118.Hidden = true;
			ultraGridColumn119.Header.VisiblePosition = 25;
			ultraGridColumn119.Hidden = true;
			ultraGridColumn120.Header.VisiblePosition = 26;
			ultraGridColumn120.Hidden = true;
			ultraGridColumn121.Header.VisiblePosition = 27;
			ultraGridColumn121.Hidden = true;
			ultraGridColumn122.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn122.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
			ultraGridColumn122.Header.Caption = "Hrs";
			ultraGridColumn122.Header.VisiblePosition = 28;
			ultraGridColumn122.RowLayoutColumnInfo.OriginX = 20;
			ultraGridColumn122.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn122.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn122.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn123.Header.VisiblePosition = 29;
			ultraGridBand31.Columns.AddRange(new object[] {
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104,
            ultraGridColumn105,
            ultraGridColumn106,
            ultraGridColumn107,
            ultraGridColumn108,
            ultraGridColumn109,
            ultraGridColumn110,
            ultraGridColumn111,
            ultraGridColumn112,
            ultraGridColumn113,
            ultraGridColumn114,
            ultraGridColumn115,
            ultraGridColumn116,
            ultraGridColumn117,
            ultraGridColumn118,
            ultraGridColumn119,
            ultraGridColumn120,
            ultraGridColumn121,
            ultraGridColumn122,
            ultraGridColumn123});
			ultraGridBand31.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
			ultraGridColumn124.Header.VisiblePosition = 0;
			ultraGridColumn125.Header.VisiblePosition = 1;
			ultraGridColumn126.Header.VisiblePosition = 2;
			ultraGridColumn127.Header.VisiblePosition = 3;
			ultraGridColumn128.Header.VisiblePosition = 4;
			ultraGridColumn129.Header.VisiblePosition = 5;
			ultraGridColumn130.DataType = typeof(bool);
			ultraGridColumn130.Header.VisiblePosition = 6;
			ultraGridColumn130.Hidden = true;
			ultraGridBand32.Columns.AddRange(new object[] {
            ultraGridColumn124,
            ultraGridColumn125,
            ultraGridColumn126,
            ultraGridColumn127,
            ultraGridColumn128,
            ultraGridColumn129,
            ultraGridColumn130});
			this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand31);
			this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand32);
			this.grdDetalle.DisplayLayout.ColScrollRegions.Add(colScrollRegion10);
			this.grdDetalle.DisplayLayout.ColScrollRegions.Add(colScrollRegion11);
			this.grdDetalle.DisplayLayout.ColScrollRegions.Add(colScrollRegion12);
			this.grdDetalle.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
			appearance27.FontData.BoldAsString = "True";
			this.grdDetalle.DisplayLayout.Override.ActiveRowAppearance = appearance27;
			this.grdDetalle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
			this.grdDetalle.DisplayLayout.Override.DefaultRowHeight = 9;
			this.grdDetalle.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.grdDetalle.DisplayLayout.Override.MaxSelectedRows = 1;
			this.grdDetalle.DisplayLayout.Override.NullText = "";
			this.grdDetalle.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.grdDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdDetalle.Location = new System.Drawing.Point(0, 0);
			this.grdDetalle.Name = "grdDetalle";
			this.grdDetalle.Size = new System.Drawing.Size(938, 257);
			this.grdDetalle.TabIndex = 5;
			this.grdDetalle.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetalle_AfterCellUpdate);
			this.grdDetalle.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdDetalle_InitializeLayout);
			this.grdDetalle.AfterRowActivate += new System.EventHandler(this.grdDetalle_AfterRowActivate);
			this.grdDetalle.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdDetalle_AfterRowInsert);
			this.grdDetalle.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdDetalle_AfterRowUpdate);
			this.grdDetalle.BeforeRowActivate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdDetalle_BeforeRowActivate);
			this.grdDetalle.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grdDetalle_BeforeRowUpdate);
			this.grdDetalle.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetalle_CellChange);
			this.grdDetalle.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetalle_ClickCellButton);
			this.grdDetalle.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.grdDetalle_BeforeCellActivate);
			this.grdDetalle.BeforeCellDeactivate += new System.ComponentModel.CancelEventHandler(this.grdDetalle_BeforeCellDeactivate);
			this.grdDetalle.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.grdDetalle_BeforeEnterEditMode);
			this.grdDetalle.BeforeExitEditMode += new Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventHandler(this.grdDetalle_BeforeExitEditMode);
			this.grdDetalle.BeforeRowDeactivate += new System.ComponentModel.CancelEventHandler(this.grdDetalle_BeforeRowDeactivate);
			this.grdDetalle.BeforeRowInsert += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.grdDetalle_BeforeRowInsert);
			this.grdDetalle.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grdDetalle_BeforeCellUpdate);
			this.grdDetalle.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grdDetalle_BeforeRowsDeleted);
			this.grdDetalle.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.grdDetalle_ClickCell);
			this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
			this.grdDetalle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdDetalle_KeyPress);
			this.grdDetalle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyUp);
			this.grdDetalle.Leave += new System.EventHandler(this.grdDetalle_Leave);
			this.grdDetalle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdDetalle_MouseUp);
			// 
			// dsOrdenTrabajo1
			// 
			this.dsOrdenTrabajo1.DataSetName = "dsOrdenTrabajo";
			this.dsOrdenTrabajo1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dsOrdenTrabajo1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.lblTiempoEstimado);
			this.panel2.Controls.Add(this.txtTotal);
			this.panel2.Controls.Add(this.ultraLabel4);
			this.panel2.Controls.Add(this.txtImpuesto);
			this.panel2.Controls.Add(this.ultraLabel3);
			this.panel2.Controls.Add(this.txtDescuento);
			this.panel2.Controls.Add(this.ultraLabel2);
			this.panel2.Controls.Add(this.txtSubtotal);
			this.panel2.Controls.Add(this.ultraLabel1);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.panel2.Location = new System.Drawing.Point(0, 257);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(938, 27);
			this.panel2.TabIndex = 4;
			// 
			// lblTiempoEstimado
			// 
			appearance28.FontData.SizeInPoints = 12F;
			appearance28.ForeColor = System.Drawing.Color.Blue;
			appearance28.TextVAlignAsString = "Middle";
			this.lblTiempoEstimado.Appearance = appearance28;
			this.lblTiempoEstimado.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblTiempoEstimado.Location = new System.Drawing.Point(736, 0);
			this.lblTiempoEstimado.Name = "lblTiempoEstimado";
			this.lblTiempoEstimado.Size = new System.Drawing.Size(202, 27);
			this.lblTiempoEstimado.TabIndex = 8;
			this.lblTiempoEstimado.Text = "Est. Hrs:";
			// 
			// txtTotal
			// 
			this.txtTotal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtTotal.Dock = System.Windows.Forms.DockStyle.Left;
			this.txtTotal.FormatProvider = new System.Globalization.CultureInfo("es-HN");
			this.txtTotal.Location = new System.Drawing.Point(612, 0);
			this.txtTotal.Name = "txtTotal";
			this.txtTotal.ReadOnly = true;
			this.txtTotal.Size = new System.Drawing.Size(124, 25);
			this.txtTotal.TabIndex = 7;
			this.txtTotal.TabStop = false;
			this.txtTotal.Click += new System.EventHandler(this.txtTotal_Click);
			// 
			// ultraLabel4
			// 
			appearance29.ForeColor = System.Drawing.Color.Black;
			appearance29.TextHAlignAsString = "Right";
			appearance29.TextVAlignAsString = "Middle";
			this.ultraLabel4.Appearance = appearance29;
			this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Left;
			this.ultraLabel4.Location = new System.Drawing.Point(560, 0);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(52, 27);
			this.ultraLabel4.TabIndex = 6;
			this.ultraLabel4.Text = "Total:";
			this.ultraLabel4.Click += new System.EventHandler(this.txtTotal_Click);
			// 
			// txtImpuesto
			// 
			this.txtImpuesto.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtImpuesto.Dock = System.Windows.Forms.DockStyle.Left;
			this.txtImpuesto.FormatProvider = new System.Globalization.CultureInfo("es-HN");
			this.txtImpuesto.Location = new System.Drawing.Point(436, 0);
			this.txtImpuesto.Name = "txtImpuesto";
			this.txtImpuesto.ReadOnly = true;
			this.txtImpuesto.Size = new System.Drawing.Size(124, 25);
			this.txtImpuesto.TabIndex = 5;
			this.txtImpuesto.TabStop = false;
			this.txtImpuesto.Click += new System.EventHandler(this.txtTotal_Click);
			// 
			// ultraLabel3
			// 
			appearance30.ForeColor = System.Drawing.Color.Black;
			appearance30.TextHAlignAsString = "Right";
			appearance30.TextVAlignAsString = "Middle";
			this.ultraLabel3.Appearance = appearance30;
			this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Left;
			this.ultraLabel3.Location = new System.Drawing.Point(376, 0);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(60, 27);
			this.ultraLabel3.TabIndex = 4;
			this.ultraLabel3.Text = "Impto:";
			this.ultraLabel3.Click += new System.EventHandler(this.txtTotal_Click);
			// 
			// txtDescuento
			// 
			this.txtDescuento.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtDescuento.Dock = System.Windows.Forms.DockStyle.Left;
			this.txtDescuento.FormatProvider = new System.Globalization.CultureInfo("es-HN");
			this.txtDescuento.Location = new System.Drawing.Point(252, 0);
			this.txtDescuento.Name = "txtDescuento";
			this.txtDescuento.ReadOnly = true;
			this.txtDescuento.Size = new System.Drawing.Size(124, 25);
			this.txtDescuento.TabIndex = 3;
			this.txtDescuento.TabStop = false;
			this.txtDescuento.Click += new System.EventHandler(this.txtTotal_Click);
			// 
			// ultraLabel2
			// 
			appearance31.ForeColor = System.Drawing.Color.Black;
			appearance31.TextHAlignAsString = "Right";
			appearance31.TextVAlignAsString = "Middle";
			this.ultraLabel2.Appearance = appearance31;
			this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Left;
			this.ultraLabel2.Location = new System.Drawing.Point(204, 0);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(48, 27);
			this.ultraLabel2.TabIndex = 2;
			this.ultraLabel2.Text = "Desc:";
			this.ultraLabel2.Click += new System.EventHandler(this.txtTotal_Click);
			// 
			// txtSubtotal
			// 
			this.txtSubtotal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtSubtotal.Dock = System.Windows.Forms.DockStyle.Left;
			this.txtSubtotal.FormatProvider = new System.Globalization.CultureInfo("es-HN");
			this.txtSubtotal.Location = new System.Drawing.Point(80, 0);
			this.txtSubtotal.Name = "txtSubtotal";
			this.txtSubtotal.ReadOnly = true;
			this.txtSubtotal.Size = new System.Drawing.Size(124, 25);
			this.txtSubtotal.TabIndex = 1;
			this.txtSubtotal.TabStop = false;
			this.txtSubtotal.ValueChanged += new System.EventHandler(this.txtSubtotal_ValueChanged_1);
			this.txtSubtotal.Click += new System.EventHandler(this.txtTotal_Click);
			// 
			// ultraLabel1
			// 
			appearance32.ForeColor = System.Drawing.Color.Black;
			appearance32.TextHAlignAsString = "Right";
			appearance32.TextVAlignAsString = "Middle";
			this.ultraLabel1.Appearance = appearance32;
			this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(80, 27);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "Sub Total:";
			this.ultraLabel1.Click += new System.EventHandler(this.txtTotal_Click);
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.vPreview);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(938, 284);
			// 
			// vPreview
			// 
			this.vPreview.BackColor = System.Drawing.SystemColors.Control;
			this.vPreview.CurrentPage = 0;
			this.vPreview.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vPreview.Location = new System.Drawing.Point(0, 0);
			this.vPreview.Name = "vPreview";
			this.vPreview.PreviewPages = 0;
			this.vPreview.Sidebar.ParametersPanel.ContextMenu = null;
			this.vPreview.Sidebar.ParametersPanel.Width = 200;
			this.vPreview.Sidebar.SearchPanel.ContextMenu = null;
			this.vPreview.Sidebar.SearchPanel.Width = 200;
			this.vPreview.Sidebar.ThumbnailsPanel.ContextMenu = null;
			this.vPreview.Sidebar.ThumbnailsPanel.Width = 200;
			this.vPreview.Sidebar.TocPanel.ContextMenu = null;
			this.vPreview.Sidebar.TocPanel.Text = "Contents";
			this.vPreview.Sidebar.TocPanel.Width = 200;
			this.vPreview.Sidebar.Width = 200;
			this.vPreview.Size = new System.Drawing.Size(938, 284);
			this.vPreview.TabIndex = 0;
			// 
			// ultraDropDown1
			// 
			this.ultraDropDown1.DisplayLayout.ColScrollRegions.Add(colScrollRegion13);
			this.ultraDropDown1.DisplayLayout.ColScrollRegions.Add(colScrollRegion14);
			this.ultraDropDown1.DisplayLayout.ColScrollRegions.Add(colScrollRegion15);
			this.ultraDropDown1.DisplayLayout.ColScrollRegions.Add(colScrollRegion16);
			this.ultraDropDown1.DisplayLayout.ColScrollRegions.Add(colScrollRegion17);
			this.ultraDropDown1.DisplayLayout.ColScrollRegions.Add(colScrollRegion18);
			this.ultraDropDown1.DisplayLayout.ColScrollRegions.Add(colScrollRegion19);
			this.ultraDropDown1.DisplayLayout.ColScrollRegions.Add(colScrollRegion20);
			this.ultraDropDown1.DisplayLayout.ColScrollRegions.Add(colScrollRegion21);
			this.ultraDropDown1.DisplayLayout.ColScrollRegions.Add(colScrollRegion22);
			this.ultraDropDown1.DisplayLayout.ColScrollRegions.Add(colScrollRegion23);
			this.ultraDropDown1.DisplayLayout.ColScrollRegions.Add(colScrollRegion24);
			this.ultraDropDown1.DisplayLayout.ColScrollRegions.Add(colScrollRegion25);
			this.ultraDropDown1.DisplayLayout.ColScrollRegions.Add(colScrollRegion26);
			this.ultraDropDown1.DisplayLayout.ColScrollRegions.Add(colScrollRegion27);
			this.ultraDropDown1.DisplayLayout.ColScrollRegions.Add(colScrollRegion28);
			this.ultraDropDown1.DisplayLayout.ColScrollRegions.Add(colScrollRegion29);
			this.ultraDropDown1.DisplayLayout.ColScrollRegions.Add(colScrollRegion30);
			this.ultraDropDown1.DisplayLayout.ColScrollRegions.Add(colScrollRegion31);
			this.ultraDropDown1.DisplayLayout.ColScrollRegions.Add(colScrollRegion36);
			this.ultraDropDown1.DisplayLayout.ColScrollRegions.Add(colScrollRegion37);
			this.ultraDropDown1.DisplayLayout.ColScrollRegions.Add(colScrollRegion38);
			this.ultraDropDown1.DisplayLayout.ColScrollRegions.Add(colScrollRegion39);
			this.ultraDropDown1.DisplayLayout.ColScrollRegions.Add(colScrollRegion40);
			this.ultraDropDown1.DisplayLayout.ColScrollRegions.Add(colScrollRegion41);
			this.ultraDropDown1.DisplayLayout.ColScrollRegions.Add(colScrollRegion42);
			this.ultraDropDown1.DisplayLayout.ColScrollRegions.Add(colScrollRegion32);
			rowScrollRegion219.FirstRow = null;
			rowScrollRegion219.ScrollPosition = 0;
			rowScrollRegion220.FirstRow = null;
			rowScrollRegion220.ScrollPosition = 0;
			rowScrollRegion221.FirstRow = null;
			rowScrollRegion221.ScrollPosition = 0;
			rowScrollRegion222.FirstRow = null;
			rowScrollRegion222.ScrollPosition = 0;
			rowScrollRegion223.FirstRow = null;
			rowScrollRegion223.ScrollPosition = 0;
			rowScrollRegion224.FirstRow = null;
			rowScrollRegion224.ScrollPosition = 0;
			rowScrollRegion225.FirstRow = null;
			rowScrollRegion225.ScrollPosition = 0;
			rowScrollRegion226.FirstRow = null;
			rowScrollRegion226.ScrollPosition = 0;
			rowScrollRegion227.FirstRow = null;
			rowScrollRegion227.ScrollPosition = 0;
			rowScrollRegion228.FirstRow = null;
			rowScrollRegion228.ScrollPosition = 0;
			rowScrollRegion229.FirstRow = null;
			rowScrollRegion229.ScrollPosition = 0;
			rowScrollRegion230.FirstRow = null;
			rowScrollRegion230.ScrollPosition = 0;
			rowScrollRegion231.FirstRow = null;
			rowScrollRegion231.ScrollPosition = 0;
			rowScrollRegion232.FirstRow = null;
			rowScrollRegion232.ScrollPosition = 0;
			rowScrollRegion233.FirstRow = null;
			rowScrollRegion233.ScrollPosition = 0;
			rowScrollRegion234.FirstRow = null;
			rowScrollRegion234.ScrollPosition = 0;
			rowScrollRegion235.FirstRow = null;
			rowScrollRegion235.ScrollPosition = 0;
			rowScrollRegion236.FirstRow = null;
			rowScrollRegion236.ScrollPosition = 0;
			rowScrollRegion237.FirstRow = null;
			rowScrollRegion237.ScrollPosition = 0;
			rowScrollRegion238.FirstRow = null;
			rowScrollRegion238.ScrollPosition = 0;
			rowScrollRegion239.FirstRow = null;
			rowScrollRegion239.ScrollPosition = 0;
			rowScrollRegion240.FirstRow = null;
			rowScrollRegion240.ScrollPosition = 0;
			rowScrollRegion241.FirstRow = null;
			rowScrollRegion241.ScrollPosition = 0;
			rowScrollRegion242.FirstRow = null;
			rowScrollRegion242.ScrollPosition = 0;
			rowScrollRegion243.FirstRow = null;
			rowScrollRegion243.ScrollPosition = 0;
			rowScrollRegion244.FirstRow = null;
			rowScrollRegion244.ScrollPosition = 0;
			rowScrollRegion245.FirstRow = null;
			rowScrollRegion245.ScrollPosition = 0;
			rowScrollRegion246.FirstRow = null;
			rowScrollRegion246.ScrollPosition = 0;
			rowScrollRegion247.FirstRow = null;
			rowScrollRegion247.ScrollPosition = 0;
			rowScrollRegion248.FirstRow = null;
			rowScrollRegion248.ScrollPosition = 0;
			rowScrollRegion249.FirstRow = null;
			rowScrollRegion249.ScrollPosition = 0;
			rowScrollRegion250.FirstRow = null;
			rowScrollRegion250.ScrollPosition = 0;
			rowScrollRegion251.FirstRow = null;
			rowScrollRegion251.ScrollPosition = 0;
			rowScrollRegion252.FirstRow = null;
			rowScrollRegion252.ScrollPosition = 0;
			rowScrollRegion253.FirstRow = null;
			rowScrollRegion253.ScrollPosition = 0;
			rowScrollRegion254.FirstRow = null;
			rowScrollRegion254.ScrollPosition = 0;
			rowScrollRegion255.FirstRow = null;
			rowScrollRegion255.ScrollPosition = 0;
			rowScrollRegion256.FirstRow = null;
			rowScrollRegion256.ScrollPosition = 0;
			rowScrollRegion257.FirstRow = null;
			rowScrollRegion257.ScrollPosition = 0;
			rowScrollRegion258.FirstRow = null;
			rowScrollRegion258.ScrollPosition = 0;
			rowScrollRegion259.FirstRow = null;
			rowScrollRegion259.ScrollPosition = 0;
			rowScrollRegion260.FirstRow = null;
			rowScrollRegion260.ScrollPosition = 0;
			rowScrollRegion261.FirstRow = null;
			rowScrollRegion261.ScrollPosition = 0;
			rowScrollRegion262.FirstRow = null;
			rowScrollRegion262.ScrollPosition = 0;
			rowScrollRegion263.FirstRow = null;
			rowScrollRegion263.ScrollPosition = 0;
			rowScrollRegion264.FirstRow = null;
			rowScrollRegion264.ScrollPosition = 0;
			rowScrollRegion265.FirstRow = null;
			rowScrollRegion265.ScrollPosition = 0;
			rowScrollRegion266.FirstRow = null;
			rowScrollRegion266.ScrollPosition = 0;
			rowScrollRegion267.FirstRow = null;
			rowScrollRegion267.ScrollPosition = 0;
			rowScrollRegion268.FirstRow = null;
			rowScrollRegion268.ScrollPosition = 0;
			rowScrollRegion269.FirstRow = null;
			rowScrollRegion269.ScrollPosition = 0;
			rowScrollRegion270.FirstRow = null;
			rowScrollRegion270.ScrollPosition = 0;
			rowScrollRegion271.FirstRow = null;
			rowScrollRegion271.ScrollPosition = 0;
			rowScrollRegion272.FirstRow = null;
			rowScrollRegion272.ScrollPosition = 0;
			rowScrollRegion273.FirstRow = null;
			rowScrollRegion273.ScrollPosition = 0;
			rowScrollRegion274.FirstRow = null;
			rowScrollRegion274.ScrollPosition = 0;
			rowScrollRegion275.FirstRow = null;
			rowScrollRegion275.ScrollPosition = 0;
			rowScrollRegion276.FirstRow = null;
			rowScrollRegion276.ScrollPosition = 0;
			rowScrollRegion277.FirstRow = null;
			rowScrollRegion277.ScrollPosition = 0;
			rowScrollRegion278.FirstRow = null;
			rowScrollRegion278.ScrollPosition = 0;
			rowScrollRegion279.FirstRow = null;
			rowScrollRegion279.ScrollPosition = 0;
			rowScrollRegion280.FirstRow = null;
			rowScrollRegion280.ScrollPosition = 0;
			rowScrollRegion281.FirstRow = null;
			rowScrollRegion281.ScrollPosition = 0;
			rowScrollRegion282.FirstRow = null;
			rowScrollRegion282.ScrollPosition = 0;
			rowScrollRegion283.FirstRow = null;
			rowScrollRegion283.ScrollPosition = 0;
			rowScrollRegion284.FirstRow = null;
			rowScrollRegion284.ScrollPosition = 0;
			rowScrollRegion285.FirstRow = null;
			rowScrollRegion285.ScrollPosition = 0;
			rowScrollRegion286.FirstRow = null;
			rowScrollRegion286.ScrollPosition = 0;
			rowScrollRegion287.FirstRow = null;
			rowScrollRegion287.ScrollPosition = 0;
			rowScrollRegion288.FirstRow = null;
			rowScrollRegion288.ScrollPosition = 0;
			rowScrollRegion289.FirstRow = null;
			rowScrollRegion289.ScrollPosition = 0;
			rowScrollRegion290.FirstRow = null;
			rowScrollRegion290.ScrollPosition = 0;
			rowScrollRegion291.FirstRow = null;
			rowScrollRegion291.ScrollPosition = 0;
			rowScrollRegion292.FirstRow = null;
			rowScrollRegion292.ScrollPosition = 0;
			rowScrollRegion293.FirstRow = null;
			rowScrollRegion293.ScrollPosition = 0;
			rowScrollRegion294.FirstRow = null;
			rowScrollRegion294.ScrollPosition = 0;
			rowScrollRegion295.FirstRow = null;
			rowScrollRegion295.ScrollPosition = 0;
			rowScrollRegion301.FirstRow = null;
			rowScrollRegion301.ScrollPosition = 0;
			rowScrollRegion302.FirstRow = null;
			rowScrollRegion302.ScrollPosition = 0;
			rowScrollRegion303.FirstRow = null;
			rowScrollRegion303.ScrollPosition = 0;
			rowScrollRegion304.FirstRow = null;
			rowScrollRegion304.ScrollPosition = 0;
			rowScrollRegion305.FirstRow = null;
			rowScrollRegion305.ScrollPosition = 0;
			rowScrollRegion306.FirstRow = null;
			rowScrollRegion306.ScrollPosition = 0;
			rowScrollRegion307.FirstRow = null;
			rowScrollRegion307.ScrollPosition = 0;
			rowScrollRegion308.FirstRow = null;
			rowScrollRegion308.ScrollPosition = 0;
			rowScrollRegion309.FirstRow = null;
			rowScrollRegion309.ScrollPosition = 0;
			rowScrollRegion310.FirstRow = null;
			rowScrollRegion310.ScrollPosition = 0;
			rowScrollRegion311.FirstRow = null;
			rowScrollRegion311.ScrollPosition = 0;
			rowScrollRegion312.FirstRow = null;
			rowScrollRegion312.ScrollPosition = 0;
			rowScrollRegion313.FirstRow = null;
			rowScrollRegion313.ScrollPosition = 0;
			rowScrollRegion314.FirstRow = null;
			rowScrollRegion314.ScrollPosition = 0;
			rowScrollRegion315.FirstRow = null;
			rowScrollRegion315.ScrollPosition = 0;
			rowScrollRegion316.FirstRow = null;
			rowScrollRegion316.ScrollPosition = 0;
			rowScrollRegion317.FirstRow = null;
			rowScrollRegion317.ScrollPosition = 0;
			rowScrollRegion318.FirstRow = null;
			rowScrollRegion318.ScrollPosition = 0;
			rowScrollRegion319.FirstRow = null;
			rowScrollRegion319.ScrollPosition = 0;
			rowScrollRegion320.FirstRow = null;
			rowScrollRegion320.ScrollPosition = 0;
			rowScrollRegion321.FirstRow = null;
			rowScrollRegion321.ScrollPosition = 0;
			rowScrollRegion322.FirstRow = null;
			rowScrollRegion322.ScrollPosition = 0;
			rowScrollRegion323.FirstRow = null;
			rowScrollRegion323.ScrollPosition = 0;
			rowScrollRegion324.FirstRow = null;
			rowScrollRegion324.ScrollPosition = 0;
			rowScrollRegion325.FirstRow = null;
			rowScrollRegion325.ScrollPosition = 0;
			rowScrollRegion326.FirstRow = null;
			rowScrollRegion326.ScrollPosition = 0;
			rowScrollRegion335.FirstRow = null;
			rowScrollRegion335.ScrollPosition = 0;
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion219);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion220);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion221);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion222);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion223);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion224);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion225);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion226);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion227);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion228);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion229);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion230);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion231);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion232);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion233);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion234);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion235);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion236);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion237);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion238);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion239);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion240);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion241);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion242);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion243);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion244);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion245);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion246);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion247);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion248);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion249);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion250);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion251);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion252);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion253);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion254);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion255);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion256);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion257);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion258);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion259);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion260);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion261);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion262);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion263);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion264);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion265);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion266);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion267);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion268);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion269);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion270);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion271);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion272);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion273);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion274);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion275);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion276);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion277);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion278);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion279);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion280);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion281);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion282);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion283);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion284);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion285);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion286);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion287);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion288);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion289);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion290);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion291);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion292);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion293);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion294);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion295);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion301);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion302);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion303);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion304);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion305);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion306);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion307);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion308);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion309);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion310);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion311);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion312);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion313);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion314);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion315);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion316);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion317);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion318);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion319);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion320);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion321);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion322);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion323);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion324);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion325);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion326);
			this.ultraDropDown1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion335);
			this.ultraDropDown1.Location = new System.Drawing.Point(0, 0);
			this.ultraDropDown1.Name = "ultraDropDown1";
			this.ultraDropDown1.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.ultraDropDown1.Size = new System.Drawing.Size(0, 0);
			this.ultraDropDown1.TabIndex = 0;
			this.ultraDropDown1.Visible = false;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.frmCalcularEnCuotas);
			this.panel1.Controls.Add(this.cmdNotaTenica);
			this.panel1.Controls.Add(this.button1);
			this.panel1.Controls.Add(this.cmdEnviarEstimado);
			this.panel1.Controls.Add(this.cmdImprimirEstimado);
			this.panel1.Controls.Add(this.cmdImportar);
			this.panel1.Controls.Add(this.cmdFacturar);
			this.panel1.Controls.Add(this.chkFacturar);
			this.panel1.Controls.Add(this.ddEstado);
			this.panel1.Controls.Add(this.cmdImprimir);
			this.panel1.Controls.Add(this.cmdBorrar);
			this.panel1.Controls.Add(this.cmdReload);
			this.panel1.Controls.Add(this.cmdGuardar);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(942, 39);
			this.panel1.TabIndex = 3;
			// 
			// frmCalcularEnCuotas
			// 
			appearance33.BackColor = System.Drawing.Color.White;
			appearance33.BackColor2 = System.Drawing.Color.Yellow;
			appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance33.BorderColor = System.Drawing.SystemColors.Control;
			appearance33.Image = global::Galnelin.WorkShop.Properties.Resources.calculator;
			this.frmCalcularEnCuotas.Appearance = appearance33;
			this.frmCalcularEnCuotas.Dock = System.Windows.Forms.DockStyle.Right;
			this.frmCalcularEnCuotas.ImageList = this.ilImages;
			this.frmCalcularEnCuotas.Location = new System.Drawing.Point(668, 0);
			this.frmCalcularEnCuotas.Name = "frmCalcularEnCuotas";
			this.frmCalcularEnCuotas.Size = new System.Drawing.Size(74, 39);
			this.frmCalcularEnCuotas.TabIndex = 17;
			this.frmCalcularEnCuotas.Text = "Cuotas ExtraF.";
			this.frmCalcularEnCuotas.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.frmCalcularEnCuotas.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.frmCalcularEnCuotas.Click += new System.EventHandler(this.frmCalcularEnCuotas_Click);
			// 
			// ilImages
			// 
			this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
			this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
			this.ilImages.Images.SetKeyName(0, "");
			this.ilImages.Images.SetKeyName(1, "");
			this.ilImages.Images.SetKeyName(2, "");
			this.ilImages.Images.SetKeyName(3, "");
			this.ilImages.Images.SetKeyName(4, "");
			this.ilImages.Images.SetKeyName(5, "");
			this.ilImages.Images.SetKeyName(6, "");
			this.ilImages.Images.SetKeyName(7, "");
			this.ilImages.Images.SetKeyName(8, "");
			this.ilImages.Images.SetKeyName(9, "");
			this.ilImages.Images.SetKeyName(10, "");
			// 
			// cmdNotaTenica
			// 
			appearance34.BackColor = System.Drawing.Color.White;
			appearance34.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance34.BorderColor = System.Drawing.SystemColors.Control;
			appearance34.Image = global::Galnelin.WorkShop.Properties.Resources.Tools_icon__1_;
			this.cmdNotaTenica.Appearance = appearance34;
			this.cmdNotaTenica.Dock = System.Windows.Forms.DockStyle.Left;
			this.cmdNotaTenica.ImageList = this.ilImages;
			this.cmdNotaTenica.ImageSize = new System.Drawing.Size(32, 32);
			this.cmdNotaTenica.Location = new System.Drawing.Point(464, 0);
			this.cmdNotaTenica.Name = "cmdNotaTenica";
			this.cmdNotaTenica.Size = new System.Drawing.Size(82, 39);
			this.cmdNotaTenica.TabIndex = 15;
			this.cmdNotaTenica.Text = "Nota Técnica";
			this.cmdNotaTenica.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.cmdNotaTenica.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cmdNotaTenica.Click += new System.EventHandler(this.cmdNotaTenica_Click);
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.Color.LightSkyBlue;
			this.button1.Dock = System.Windows.Forms.DockStyle.Left;
			this.button1.FlatAppearance.BorderSize = 0;
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
			this.button1.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.button1.Location = new System.Drawing.Point(394, 0);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(70, 39);
			this.button1.TabIndex = 13;
			this.button1.Text = "Asociar Premio";
			this.button1.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			this.button1.UseVisualStyleBackColor = false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// cmdEnviarEstimado
			// 
			appearance35.BorderColor = System.Drawing.SystemColors.Control;
			appearance35.Image = ((object)(resources.GetObject("appearance12.Image")));
			this.cmdEnviarEstimado.Appearance = appearance35;
			this.cmdEnviarEstimado.Dock = System.Windows.Forms.DockStyle.Left;
			this.cmdEnviarEstimado.ImageList = this.ilImages;
			this.cmdEnviarEstimado.Location = new System.Drawing.Point(318, 0);
			this.cmdEnviarEstimado.Name = "cmdEnviarEstimado";
			this.cmdEnviarEstimado.Size = new System.Drawing.Size(76, 39);
			this.cmdEnviarEstimado.TabIndex = 12;
			this.cmdEnviarEstimado.Text = "Enviar Estimado";
			this.cmdEnviarEstimado.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.cmdEnviarEstimado.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cmdEnviarEstimado.Click += new System.EventHandler(this.cmdEnviarEstimado_Click);
			// 
			// cmdImprimirEstimado
			// 
			appearance36.BorderColor = System.Drawing.SystemColors.Control;
			appearance36.Image = ((object)(resources.GetObject("appearance13.Image")));
			appearance36.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance36.ImageVAlign = Infragistics.Win.VAlign.Top;
			appearance36.TextHAlignAsString = "Left";
			this.cmdImprimirEstimado.Appearance = appearance36;
			this.cmdImprimirEstimado.Dock = System.Windows.Forms.DockStyle.Left;
			this.cmdImprimirEstimado.ImageList = this.ilImages;
			this.cmdImprimirEstimado.Location = new System.Drawing.Point(236, 0);
			this.cmdImprimirEstimado.Name = "cmdImprimirEstimado";
			this.cmdImprimirEstimado.Size = new System.Drawing.Size(82, 39);
			this.cmdImprimirEstimado.TabIndex = 11;
			this.cmdImprimirEstimado.Text = "Estimado O/T";
			this.cmdImprimirEstimado.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.cmdImprimirEstimado.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cmdImprimirEstimado.Click += new System.EventHandler(this.cmdImprimirEstimado_Click);
			// 
			// cmdImportar
			// 
			appearance37.BorderColor = System.Drawing.SystemColors.Control;
			appearance37.Image = ((object)(resources.GetObject("appearance26.Image")));
			this.cmdImportar.Appearance = appearance37;
			this.cmdImportar.Dock = System.Windows.Forms.DockStyle.Right;
			this.cmdImportar.ImageList = this.ilImages;
			this.cmdImportar.Location = new System.Drawing.Point(742, 0);
			this.cmdImportar.Name = "cmdImportar";
			this.cmdImportar.Size = new System.Drawing.Size(62, 39);
			this.cmdImportar.TabIndex = 10;
			this.cmdImportar.Text = "Pend.";
			this.cmdImportar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.cmdImportar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cmdImportar.Visible = false;
			this.cmdImportar.Click += new System.EventHandler(this.cmdImportar_Click);
			this.cmdImportar.MouseEnter += new System.EventHandler(this.ultraButton1_MouseEnter);
			this.cmdImportar.MouseLeave += new System.EventHandler(this.ultraButton1_MouseLeave);
			// 
			// cmdFacturar
			// 
			appearance38.BackColor = System.Drawing.Color.White;
			appearance38.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance38.BorderColor = System.Drawing.SystemColors.Control;
			appearance38.Image = ((object)(resources.GetObject("appearance15.Image")));
			this.cmdFacturar.Appearance = appearance38;
			this.cmdFacturar.Dock = System.Windows.Forms.DockStyle.Right;
			this.cmdFacturar.ImageList = this.ilImages;
			this.cmdFacturar.Location = new System.Drawing.Point(804, 0);
			this.cmdFacturar.Name = "cmdFacturar";
			this.cmdFacturar.Size = new System.Drawing.Size(72, 39);
			this.cmdFacturar.TabIndex = 9;
			this.cmdFacturar.Text = "Facturar";
			this.cmdFacturar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.cmdFacturar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cmdFacturar.Click += new System.EventHandler(this.cmdFacturar_Click);
			this.cmdFacturar.MouseEnter += new System.EventHandler(this.ultraButton1_MouseEnter);
			this.cmdFacturar.MouseLeave += new System.EventHandler(this.ultraButton1_MouseLeave);
			// 
			// chkFacturar
			// 
			this.chkFacturar.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkFacturar.Dock = System.Windows.Forms.DockStyle.Right;
			this.chkFacturar.Location = new System.Drawing.Point(876, 0);
			this.chkFacturar.Name = "chkFacturar";
			this.chkFacturar.Size = new System.Drawing.Size(66, 39);
			this.chkFacturar.TabIndex = 8;
			this.chkFacturar.TabStop = false;
			this.chkFacturar.Text = "Facturar Todos";
			this.chkFacturar.CheckedChanged += new System.EventHandler(this.chkFacturar_CheckedChanged);
			// 
			// ddEstado
			// 
			this.ddEstado.DataMember = "entrega_tipo";
			this.ddEstado.DataSource = this.dsOrdenTrabajo1;
			ultraGridColumn131.Header.VisiblePosition = 0;
			ultraGridColumn132.Header.VisiblePosition = 1;
			ultraGridBand33.Columns.AddRange(new object[] {
            ultraGridColumn131,
            ultraGridColumn132});
			this.ddEstado.DisplayLayout.BandsSerializer.Add(ultraGridBand33);
			this.ddEstado.DisplayLayout.ColScrollRegions.Add(colScrollRegion34);
			this.ddEstado.DisplayLayout.ColScrollRegions.Add(colScrollRegion35);
			rowScrollRegion336.ScrollPosition = 0;
			rowScrollRegion337.ScrollPosition = 0;
			rowScrollRegion338.ScrollPosition = 0;
			rowScrollRegion339.ScrollPosition = 0;
			rowScrollRegion340.ScrollPosition = 0;
			rowScrollRegion341.ScrollPosition = 0;
			rowScrollRegion342.ScrollPosition = 0;
			rowScrollRegion343.ScrollPosition = 0;
			rowScrollRegion344.ScrollPosition = 0;
			rowScrollRegion345.ScrollPosition = 0;
			rowScrollRegion346.ScrollPosition = 0;
			rowScrollRegion347.ScrollPosition = 0;
			rowScrollRegion348.ScrollPosition = 0;
			rowScrollRegion349.ScrollPosition = 0;
			rowScrollRegion350.ScrollPosition = 0;
			rowScrollRegion351.ScrollPosition = 0;
			rowScrollRegion352.ScrollPosition = 0;
			rowScrollRegion353.ScrollPosition = 0;
			rowScrollRegion354.ScrollPosition = 0;
			rowScrollRegion355.ScrollPosition = 0;
			rowScrollRegion356.ScrollPosition = 0;
			rowScrollRegion357.ScrollPosition = 0;
			rowScrollRegion358.ScrollPosition = 0;
			rowScrollRegion359.ScrollPosition = 0;
			rowScrollRegion360.ScrollPosition = 0;
			rowScrollRegion361.ScrollPosition = 0;
			rowScrollRegion362.ScrollPosition = 0;
			rowScrollRegion363.ScrollPosition = 0;
			rowScrollRegion364.ScrollPosition = 0;
			rowScrollRegion365.ScrollPosition = 0;
			rowScrollRegion366.ScrollPosition = 0;
			rowScrollRegion367.ScrollPosition = 0;
			rowScrollRegion368.ScrollPosition = 0;
			rowScrollRegion369.ScrollPosition = 0;
			rowScrollRegion370.ScrollPosition = 0;
			rowScrollRegion371.ScrollPosition = 0;
			rowScrollRegion372.ScrollPosition = 0;
			rowScrollRegion373.ScrollPosition = 0;
			rowScrollRegion374.ScrollPosition = 0;
			rowScrollRegion375.ScrollPosition = 0;
			rowScrollRegion376.ScrollPosition = 0;
			rowScrollRegion377.ScrollPosition = 0;
			rowScrollRegion378.ScrollPosition = 0;
			rowScrollRegion379.ScrollPosition = 0;
			rowScrollRegion380.ScrollPosition = 0;
			rowScrollRegion381.ScrollPosition = 0;
			rowScrollRegion382.ScrollPosition = 0;
			rowScrollRegion383.ScrollPosition = 0;
			rowScrollRegion384.ScrollPosition = 0;
			rowScrollRegion385.ScrollPosition = 0;
			rowScrollRegion386.ScrollPosition = 0;
			rowScrollRegion387.ScrollPosition = 0;
			rowScrollRegion388.ScrollPosition = 0;
			rowScrollRegion389.ScrollPosition = 0;
			rowScrollRegion390.ScrollPosition = 0;
			rowScrollRegion391.ScrollPosition = 0;
			rowScrollRegion392.ScrollPosition = 0;
			rowScrollRegion393.ScrollPosition = 0;
			rowScrollRegion394.ScrollPosition = 0;
			rowScrollRegion395.ScrollPosition = 0;
			rowScrollRegion396.ScrollPosition = 0;
			rowScrollRegion397.ScrollPosition = 0;
			rowScrollRegion398.ScrollPosition = 0;
			rowScrollRegion399.ScrollPosition = 0;
			rowScrollRegion400.ScrollPosition = 0;
			rowScrollRegion401.ScrollPosition = 0;
			rowScrollRegion402.ScrollPosition = 0;
			rowScrollRegion403.ScrollPosition = 0;
			rowScrollRegion404.ScrollPosition = 0;
			rowScrollRegion405.ScrollPosition = 0;
			rowScrollRegion406.ScrollPosition = 0;
			rowScrollRegion407.ScrollPosition = 0;
			rowScrollRegion408.ScrollPosition = 0;
			rowScrollRegion409.ScrollPosition = 0;
			rowScrollRegion410.ScrollPosition = 0;
			rowScrollRegion411.ScrollPosition = 0;
			rowScrollRegion412.ScrollPosition = 0;
			rowScrollRegion415.ScrollPosition = 0;
			rowScrollRegion416.ScrollPosition = 0;
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion336);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion337);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion338);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion339);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion340);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion341);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion342);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion343);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion344);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion345);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion346);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion347);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion348);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion349);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion350);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion351);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion352);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion353);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion354);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion355);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion356);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion357);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion358);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion359);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion360);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion361);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion362);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion363);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion364);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion365);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion366);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion367);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion368);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion369);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion370);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion371);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion372);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion373);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion374);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion375);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion376);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion377);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion378);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion379);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion380);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion381);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion382);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion383);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion384);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion385);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion386);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion387);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion388);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion389);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion390);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion391);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion392);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion393);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion394);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion395);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion396);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion397);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion398);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion399);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion400);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion401);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion402);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion403);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion404);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion405);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion406);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion407);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion408);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion409);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion410);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion411);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion412);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion415);
			this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion416);
			this.ddEstado.DisplayMember = "descripcion";
			this.ddEstado.Location = new System.Drawing.Point(328, 4);
			this.ddEstado.Name = "ddEstado";
			this.ddEstado.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.ddEstado.Size = new System.Drawing.Size(28, 23);
			this.ddEstado.TabIndex = 4;
			this.ddEstado.ValueMember = "tipoid";
			this.ddEstado.Visible = false;
			// 
			// cmdImprimir
			// 
			appearance39.BorderColor = System.Drawing.SystemColors.Control;
			appearance39.Image = ((object)(resources.GetObject("appearance32.Image")));
			this.cmdImprimir.Appearance = appearance39;
			this.cmdImprimir.Dock = System.Windows.Forms.DockStyle.Left;
			this.cmdImprimir.ImageList = this.ilImages;
			this.cmdImprimir.Location = new System.Drawing.Point(178, 0);
			this.cmdImprimir.Name = "cmdImprimir";
			this.cmdImprimir.Size = new System.Drawing.Size(58, 39);
			this.cmdImprimir.TabIndex = 3;
			this.cmdImprimir.Text = "Imp.";
			this.cmdImprimir.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.cmdImprimir.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
			this.cmdImprimir.MouseEnter += new System.EventHandler(this.ultraButton1_MouseEnter);
			this.cmdImprimir.MouseLeave += new System.EventHandler(this.ultraButton1_MouseLeave);
			// 
			// cmdBorrar
			// 
			appearance40.BorderColor = System.Drawing.SystemColors.Control;
			appearance40.Image = ((object)(resources.GetObject("appearance17.Image")));
			this.cmdBorrar.Appearance = appearance40;
			this.cmdBorrar.Dock = System.Windows.Forms.DockStyle.Left;
			this.cmdBorrar.ImageList = this.ilImages;
			this.cmdBorrar.Location = new System.Drawing.Point(118, 0);
			this.cmdBorrar.Name = "cmdBorrar";
			this.cmdBorrar.Size = new System.Drawing.Size(60, 39);
			this.cmdBorrar.TabIndex = 2;
			this.cmdBorrar.Text = "Borrar";
			this.cmdBorrar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.cmdBorrar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cmdBorrar.Visible = false;
			this.cmdBorrar.Click += new System.EventHandler(this.cmdBorrar_Click);
			this.cmdBorrar.MouseEnter += new System.EventHandler(this.ultraButton1_MouseEnter);
			this.cmdBorrar.MouseLeave += new System.EventHandler(this.ultraButton1_MouseLeave);
			// 
			// cmdReload
			// 
			appearance41.BorderColor = System.Drawing.SystemColors.Control;
			appearance41.Image = ((object)(resources.GetObject("appearance18.Image")));
			appearance41.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance41.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdReload.Appearance = appearance41;
			this.cmdReload.Dock = System.Windows.Forms.DockStyle.Left;
			this.cmdReload.ImageList = this.ilImages;
			this.cmdReload.Location = new System.Drawing.Point(55, 0);
			this.cmdReload.Name = "cmdReload";
			this.cmdReload.Size = new System.Drawing.Size(63, 39);
			this.cmdReload.TabIndex = 1;
			this.cmdReload.Text = "Recargar";
			this.cmdReload.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.cmdReload.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cmdReload.Click += new System.EventHandler(this.cmdReload_Click);
			this.cmdReload.MouseEnter += new System.EventHandler(this.ultraButton1_MouseEnter);
			this.cmdReload.MouseLeave += new System.EventHandler(this.ultraButton1_MouseLeave);
			// 
			// cmdGuardar
			// 
			appearance42.BorderColor = System.Drawing.SystemColors.Control;
			appearance42.Image = ((object)(resources.GetObject("appearance19.Image")));
			appearance42.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance42.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdGuardar.Appearance = appearance42;
			this.cmdGuardar.Dock = System.Windows.Forms.DockStyle.Left;
			this.cmdGuardar.ImageList = this.ilImages;
			this.cmdGuardar.Location = new System.Drawing.Point(0, 0);
			this.cmdGuardar.Name = "cmdGuardar";
			this.cmdGuardar.Size = new System.Drawing.Size(55, 39);
			this.cmdGuardar.TabIndex = 0;
			this.cmdGuardar.Text = "Guardar";
			this.cmdGuardar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.cmdGuardar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
			this.cmdGuardar.MouseEnter += new System.EventHandler(this.ultraButton1_MouseEnter);
			this.cmdGuardar.MouseLeave += new System.EventHandler(this.ultraButton1_MouseLeave);
			// 
			// utTab
			// 
			this.utTab.Controls.Add(this.ultraTabSharedControlsPage1);
			this.utTab.Controls.Add(this.ultraTabPageControl1);
			this.utTab.Controls.Add(this.ultraTabPageControl2);
			this.utTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this.utTab.Location = new System.Drawing.Point(0, 39);
			this.utTab.Name = "utTab";
			this.utTab.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.utTab.Size = new System.Drawing.Size(942, 310);
			this.utTab.TabIndex = 4;
			ultraTab1.Key = "ot";
			ultraTab1.TabPage = this.ultraTabPageControl1;
			ultraTab1.Text = "Orden de Trabajo";
			ultraTab2.Key = "preview";
			ultraTab2.TabPage = this.ultraTabPageControl2;
			ultraTab2.Text = "Vista Previa";
			this.utTab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
			this.utTab.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.utTab_SelectedTabChanged);
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(938, 284);
			// 
			// dsCliente1
			// 
			this.dsCliente1.DataSetName = "dsCliente";
			this.dsCliente1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dsCliente1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// cOrdenTrabajo
			// 
			this.Controls.Add(this.utTab);
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "cOrdenTrabajo";
			this.Size = new System.Drawing.Size(942, 349);
			this.Load += new System.EventHandler(this.cOrdenTrabajo_Load);
			((System.ComponentModel.ISupportInitialize)(this.cmbMecanico)).EndInit();
			this.ultraTabPageControl1.ResumeLayout(false);
			this.ultraTabPageControl1.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ColorPrecioMayorista)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ColorPrecioFlota)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ColorPrecioDetalle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtImpuesto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescuento)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubtotal)).EndInit();
			this.ultraTabPageControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraDropDown1)).EndInit();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkFacturar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddEstado)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.utTab)).EndInit();
			this.utTab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).EndInit();
			this.ResumeLayout(false);

        }
	}
}
