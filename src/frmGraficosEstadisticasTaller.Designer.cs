namespace Galnelin.WorkShop
{
    partial class frmGraficosEstadisticasTaller
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.uChart = new Infragistics.Win.UltraWinChart.UltraChart();
            this.dsEstadisticasTaller1 = new Galnelin.WorkShop.DataSets.dsEstadisticasTaller();
            ((System.ComponentModel.ISupportInitialize)(this.uChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEstadisticasTaller1)).BeginInit();
            this.SuspendLayout();
            // 
            // uChart
            // 
            this.uChart.Axis.X.Labels.Flip = false;
            this.uChart.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.uChart.Axis.X.Labels.ItemFormat = Infragistics.UltraChart.Shared.Styles.AxisItemLabelFormat.ItemLabel;
            this.uChart.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.uChart.Axis.X.Labels.OrientationAngle = 0;
            this.uChart.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.uChart.Axis.X.ScrollScale.Height = 10;
            this.uChart.Axis.X.ScrollScale.Visible = false;
            this.uChart.Axis.X.ScrollScale.Width = 15;
            this.uChart.Axis.X.TickmarkInterval = 0D;
            this.uChart.Axis.X2.Labels.Flip = false;
            this.uChart.Axis.X2.Labels.ItemFormat = Infragistics.UltraChart.Shared.Styles.AxisItemLabelFormat.ItemLabel;
            this.uChart.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.uChart.Axis.X2.Labels.OrientationAngle = 0;
            this.uChart.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.uChart.Axis.X2.ScrollScale.Height = 10;
            this.uChart.Axis.X2.ScrollScale.Visible = false;
            this.uChart.Axis.X2.ScrollScale.Width = 15;
            this.uChart.Axis.X2.TickmarkInterval = 0D;
            this.uChart.Axis.Y.Labels.Flip = false;
            this.uChart.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.uChart.Axis.Y.Labels.ItemFormat = Infragistics.UltraChart.Shared.Styles.AxisItemLabelFormat.DataValue;
            this.uChart.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.00>";
            this.uChart.Axis.Y.Labels.OrientationAngle = 0;
            this.uChart.Axis.Y.Labels.SeriesFormatString = "";
            this.uChart.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.uChart.Axis.Y.ScrollScale.Height = 10;
            this.uChart.Axis.Y.ScrollScale.Visible = false;
            this.uChart.Axis.Y.ScrollScale.Width = 15;
            this.uChart.Axis.Y.TickmarkInterval = 0D;
            this.uChart.Axis.Y2.Labels.Flip = false;
            this.uChart.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.uChart.Axis.Y2.Labels.ItemFormat = Infragistics.UltraChart.Shared.Styles.AxisItemLabelFormat.DataValue;
            this.uChart.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.00>";
            this.uChart.Axis.Y2.Labels.OrientationAngle = 0;
            this.uChart.Axis.Y2.Labels.SeriesFormatString = "";
            this.uChart.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.uChart.Axis.Y2.ScrollScale.Height = 10;
            this.uChart.Axis.Y2.ScrollScale.Visible = false;
            this.uChart.Axis.Y2.ScrollScale.Width = 15;
            this.uChart.Axis.Y2.TickmarkInterval = 0D;
            this.uChart.Axis.Z.Labels.Flip = false;
            this.uChart.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.uChart.Axis.Z.Labels.ItemFormat = Infragistics.UltraChart.Shared.Styles.AxisItemLabelFormat.ItemLabel;
            this.uChart.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.uChart.Axis.Z.Labels.OrientationAngle = 0;
            this.uChart.Axis.Z.Labels.SeriesFormatString = "";
            this.uChart.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.uChart.Axis.Z.ScrollScale.Height = 10;
            this.uChart.Axis.Z.ScrollScale.Visible = false;
            this.uChart.Axis.Z.ScrollScale.Width = 15;
            this.uChart.Axis.Z.TickmarkInterval = 0D;
            this.uChart.Axis.Z2.Labels.Flip = false;
            this.uChart.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.uChart.Axis.Z2.Labels.ItemFormat = Infragistics.UltraChart.Shared.Styles.AxisItemLabelFormat.Normal;
            this.uChart.Axis.Z2.Labels.ItemFormatString = "";
            this.uChart.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalRightFacing;
            this.uChart.Axis.Z2.Labels.OrientationAngle = 0;
            this.uChart.Axis.Z2.Labels.SeriesFormatString = "";
            this.uChart.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.uChart.Axis.Z2.ScrollScale.Height = 10;
            this.uChart.Axis.Z2.ScrollScale.Visible = false;
            this.uChart.Axis.Z2.ScrollScale.Width = 15;
            this.uChart.Axis.Z2.TickmarkInterval = 0D;
            this.uChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uChart.Legend.Location = Infragistics.UltraChart.Shared.Styles.LegendLocation.Right;
            this.uChart.Legend.Visible = true;
            this.uChart.Location = new System.Drawing.Point(0, 0);
            this.uChart.Name = "uChart";
            this.uChart.Size = new System.Drawing.Size(730, 493);
            this.uChart.TabIndex = 0;
            this.uChart.TitleBottom.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.uChart.TitleBottom.Text = "Taller Modelo S.de.R.L.";
            this.uChart.TitleTop.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.uChart.TitleTop.Text = "Grafico de Trabajos Realizados";
            this.uChart.TitleTop.VerticalAlign = System.Drawing.StringAlignment.Near;
            // 
            // dsEstadisticasTaller1
            // 
            this.dsEstadisticasTaller1.DataSetName = "dsEstadisticasTaller";
            this.dsEstadisticasTaller1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmGraficosEstadisticasTaller
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 493);
            this.Controls.Add(this.uChart);
            this.Name = "frmGraficosEstadisticasTaller";
            this.Text = "Graficos";
            ((System.ComponentModel.ISupportInitialize)(this.uChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEstadisticasTaller1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Infragistics.Win.UltraWinChart.UltraChart uChart;
        private DataSets.dsEstadisticasTaller dsEstadisticasTaller1;

    }
}
