using System.Windows.Forms;

namespace Galnelin.WorkShop.Historial_de_Vehiculos.Controles.ControlesAdicionalesTaller.Multimedia
{
    partial class ctl_video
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctl_video));
            this.tmr_tiempo_transcurrido = new System.Windows.Forms.Timer();
            this.navigationFrame1 = new DevExpress.XtraBars.Navigation.NavigationFrame();
            this.pageVideo = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.picCerrar = new DevExpress.XtraEditors.PictureEdit();
            this.picVideo = new DevExpress.XtraEditors.PictureEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.lblSegundos = new DevExpress.XtraEditors.LabelControl();
            this.cmdStop = new DevExpress.XtraEditors.PictureEdit();
            this.cmdPLay = new DevExpress.XtraEditors.PictureEdit();
            this.pageVideoConf = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.label3 = new System.Windows.Forms.Label();
            this.cbovideodevice = new System.Windows.Forms.ComboBox();
            this.cbovideoformat = new System.Windows.Forms.ComboBox();
            this.btnPanBottom = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboH264profile = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioMP4OutputType = new System.Windows.Forms.RadioButton();
            this.radioWMVOutputType = new System.Windows.Forms.RadioButton();
            this.btnPanLeft = new System.Windows.Forms.Button();
            this.cboframerate = new System.Windows.Forms.ComboBox();
            this.btnPanRight = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnPanTop = new System.Windows.Forms.Button();
            this.txtvideobitrate = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnfullscreen = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.btnzoomout = new System.Windows.Forms.Button();
            this.btnzoomin = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.cboaudiodevice = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cboaudiosamplerate = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cboaudiobitrate = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.navigationFrame1)).BeginInit();
            this.navigationFrame1.SuspendLayout();
            this.pageVideo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCerrar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVideo.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdStop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdPLay.Properties)).BeginInit();
            this.pageVideoConf.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmr_tiempo_transcurrido
            // 
            this.tmr_tiempo_transcurrido.Interval = 1000;
            this.tmr_tiempo_transcurrido.Tick += new System.EventHandler(this.tmr_tiempo_transcurrido_Tick);
            // 
            // navigationFrame1
            // 
            this.navigationFrame1.Controls.Add(this.pageVideo);
            this.navigationFrame1.Controls.Add(this.pageVideoConf);
            this.navigationFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationFrame1.Location = new System.Drawing.Point(0, 0);
            this.navigationFrame1.Name = "navigationFrame1";
            this.navigationFrame1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.pageVideo,
            this.pageVideoConf});
            this.navigationFrame1.SelectedPage = this.pageVideo;
            this.navigationFrame1.Size = new System.Drawing.Size(699, 430);
            this.navigationFrame1.TabIndex = 0;
            this.navigationFrame1.Text = "navigationFrame1";
            // 
            // pageVideo
            // 
            this.pageVideo.Caption = "navigationPage1";
            this.pageVideo.Controls.Add(this.picCerrar);
            this.pageVideo.Controls.Add(this.picVideo);
            this.pageVideo.Controls.Add(this.panel1);
            this.pageVideo.Name = "pageVideo";
            this.pageVideo.Size = new System.Drawing.Size(699, 430);
            // 
            // picCerrar
            // 
            this.picCerrar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.picCerrar.Cursor = System.Windows.Forms.Cursors.Default;
            this.picCerrar.EditValue = ((object)(resources.GetObject("picCerrar.EditValue")));
            this.picCerrar.Location = new System.Drawing.Point(653, 0);
            this.picCerrar.Name = "picCerrar";
            this.picCerrar.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picCerrar.Size = new System.Drawing.Size(46, 42);
            this.picCerrar.TabIndex = 6;
            this.picCerrar.Click += new System.EventHandler(this.picCerrar_Click);
            // 
            // picVideo
            // 
            this.picVideo.Cursor = System.Windows.Forms.Cursors.Default;
            this.picVideo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picVideo.Location = new System.Drawing.Point(0, 0);
            this.picVideo.Name = "picVideo";
            this.picVideo.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picVideo.Size = new System.Drawing.Size(699, 374);
            this.picVideo.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureEdit1);
            this.panel1.Controls.Add(this.lblSegundos);
            this.panel1.Controls.Add(this.cmdStop);
            this.panel1.Controls.Add(this.cmdPLay);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 374);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(699, 56);
            this.panel1.TabIndex = 0;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit1.EditValue = global::Galnelin.WorkShop.Properties.Resources.Accept_icon32px;
            this.pictureEdit1.Location = new System.Drawing.Point(384, 6);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Size = new System.Drawing.Size(100, 47);
            this.pictureEdit1.TabIndex = 10;
            this.pictureEdit1.Visible = false;
            this.pictureEdit1.Click += new System.EventHandler(this.pictureEdit1_Click);
            // 
            // lblSegundos
            // 
            this.lblSegundos.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 28F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSegundos.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblSegundos.Appearance.Options.UseFont = true;
            this.lblSegundos.Appearance.Options.UseForeColor = true;
            this.lblSegundos.Appearance.Options.UseTextOptions = true;
            this.lblSegundos.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblSegundos.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblSegundos.AutoEllipsis = true;
            this.lblSegundos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSegundos.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblSegundos.Location = new System.Drawing.Point(629, 0);
            this.lblSegundos.Name = "lblSegundos";
            this.lblSegundos.Size = new System.Drawing.Size(70, 56);
            this.lblSegundos.TabIndex = 8;
            this.lblSegundos.Text = "15";
            // 
            // cmdStop
            // 
            this.cmdStop.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdStop.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdStop.EditValue = global::Galnelin.WorkShop.Properties.Resources.stop_negro;
            this.cmdStop.Location = new System.Drawing.Point(58, 0);
            this.cmdStop.Name = "cmdStop";
            this.cmdStop.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.cmdStop.Size = new System.Drawing.Size(58, 56);
            this.cmdStop.TabIndex = 7;
            this.cmdStop.Click += new System.EventHandler(this.cmdStop_Click);
            // 
            // cmdPLay
            // 
            this.cmdPLay.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdPLay.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdPLay.EditValue = global::Galnelin.WorkShop.Properties.Resources.rec;
            this.cmdPLay.Location = new System.Drawing.Point(0, 0);
            this.cmdPLay.Name = "cmdPLay";
            this.cmdPLay.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.cmdPLay.Size = new System.Drawing.Size(58, 56);
            this.cmdPLay.TabIndex = 9;
            this.cmdPLay.Click += new System.EventHandler(this.cmdPLay_Click);
            // 
            // pageVideoConf
            // 
            this.pageVideoConf.Caption = "navigationPage2";
            this.pageVideoConf.Controls.Add(this.label3);
            this.pageVideoConf.Controls.Add(this.cbovideodevice);
            this.pageVideoConf.Controls.Add(this.cbovideoformat);
            this.pageVideoConf.Controls.Add(this.btnPanBottom);
            this.pageVideoConf.Controls.Add(this.groupBox1);
            this.pageVideoConf.Controls.Add(this.btnPanLeft);
            this.pageVideoConf.Controls.Add(this.cboframerate);
            this.pageVideoConf.Controls.Add(this.btnPanRight);
            this.pageVideoConf.Controls.Add(this.label1);
            this.pageVideoConf.Controls.Add(this.btnPanTop);
            this.pageVideoConf.Controls.Add(this.txtvideobitrate);
            this.pageVideoConf.Controls.Add(this.label8);
            this.pageVideoConf.Controls.Add(this.label2);
            this.pageVideoConf.Controls.Add(this.btnfullscreen);
            this.pageVideoConf.Controls.Add(this.label4);
            this.pageVideoConf.Controls.Add(this.btnzoomout);
            this.pageVideoConf.Controls.Add(this.btnzoomin);
            this.pageVideoConf.Controls.Add(this.label5);
            this.pageVideoConf.Controls.Add(this.cboaudiodevice);
            this.pageVideoConf.Controls.Add(this.label6);
            this.pageVideoConf.Controls.Add(this.cboaudiosamplerate);
            this.pageVideoConf.Controls.Add(this.label7);
            this.pageVideoConf.Controls.Add(this.cboaudiobitrate);
            this.pageVideoConf.Name = "pageVideoConf";
            this.pageVideoConf.Size = new System.Drawing.Size(699, 430);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 13);
            this.label3.TabIndex = 33;
            this.label3.Text = "Video Device";
            // 
            // cbovideodevice
            // 
            this.cbovideodevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbovideodevice.FormattingEnabled = true;
            this.cbovideodevice.Location = new System.Drawing.Point(118, 41);
            this.cbovideodevice.Name = "cbovideodevice";
            this.cbovideodevice.Size = new System.Drawing.Size(258, 21);
            this.cbovideodevice.TabIndex = 27;
            this.cbovideodevice.SelectedIndexChanged += new System.EventHandler(this.cbovideodevice_SelectedIndexChanged);
            // 
            // cbovideoformat
            // 
            this.cbovideoformat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbovideoformat.FormattingEnabled = true;
            this.cbovideoformat.Location = new System.Drawing.Point(118, 84);
            this.cbovideoformat.Name = "cbovideoformat";
            this.cbovideoformat.Size = new System.Drawing.Size(258, 21);
            this.cbovideoformat.TabIndex = 28;
            this.cbovideoformat.SelectedIndexChanged += new System.EventHandler(this.cbovideoformat_SelectedIndexChanged);
            // 
            // btnPanBottom
            // 
            this.btnPanBottom.Enabled = false;
            this.btnPanBottom.Location = new System.Drawing.Point(518, 181);
            this.btnPanBottom.Name = "btnPanBottom";
            this.btnPanBottom.Size = new System.Drawing.Size(58, 36);
            this.btnPanBottom.TabIndex = 48;
            this.btnPanBottom.Text = "B";
            this.btnPanBottom.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboH264profile);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Location = new System.Drawing.Point(5, 313);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(434, 86);
            this.groupBox1.TabIndex = 49;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Capture";
            // 
            // cboH264profile
            // 
            this.cboH264profile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboH264profile.FormattingEnabled = true;
            this.cboH264profile.Location = new System.Drawing.Point(303, 25);
            this.cboH264profile.Name = "cboH264profile";
            this.cboH264profile.Size = new System.Drawing.Size(120, 21);
            this.cboH264profile.TabIndex = 27;
            this.cboH264profile.SelectedIndexChanged += new System.EventHandler(this.cboH264profile_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(229, 25);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(68, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "H.264 Profile";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioMP4OutputType);
            this.groupBox2.Controls.Add(this.radioWMVOutputType);
            this.groupBox2.Location = new System.Drawing.Point(6, 13);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(209, 36);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // radioMP4OutputType
            // 
            this.radioMP4OutputType.AutoSize = true;
            this.radioMP4OutputType.Location = new System.Drawing.Point(123, 14);
            this.radioMP4OutputType.Name = "radioMP4OutputType";
            this.radioMP4OutputType.Size = new System.Drawing.Size(47, 17);
            this.radioMP4OutputType.TabIndex = 1;
            this.radioMP4OutputType.Text = "MP4";
            this.radioMP4OutputType.UseVisualStyleBackColor = true;
            this.radioMP4OutputType.CheckedChanged += new System.EventHandler(this.radioMP4OutputType_CheckedChanged);
            // 
            // radioWMVOutputType
            // 
            this.radioWMVOutputType.AutoSize = true;
            this.radioWMVOutputType.Checked = true;
            this.radioWMVOutputType.Location = new System.Drawing.Point(17, 15);
            this.radioWMVOutputType.Name = "radioWMVOutputType";
            this.radioWMVOutputType.Size = new System.Drawing.Size(52, 17);
            this.radioWMVOutputType.TabIndex = 0;
            this.radioWMVOutputType.TabStop = true;
            this.radioWMVOutputType.Text = "WMV";
            this.radioWMVOutputType.UseVisualStyleBackColor = true;
            // 
            // btnPanLeft
            // 
            this.btnPanLeft.Enabled = false;
            this.btnPanLeft.Location = new System.Drawing.Point(455, 181);
            this.btnPanLeft.Name = "btnPanLeft";
            this.btnPanLeft.Size = new System.Drawing.Size(58, 36);
            this.btnPanLeft.TabIndex = 47;
            this.btnPanLeft.Text = "L";
            this.btnPanLeft.UseVisualStyleBackColor = true;
            // 
            // cboframerate
            // 
            this.cboframerate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboframerate.FormattingEnabled = true;
            this.cboframerate.Location = new System.Drawing.Point(118, 127);
            this.cboframerate.Name = "cboframerate";
            this.cboframerate.Size = new System.Drawing.Size(120, 21);
            this.cboframerate.TabIndex = 29;
            this.cboframerate.SelectedIndexChanged += new System.EventHandler(this.cboframerate_SelectedIndexChanged);
            // 
            // btnPanRight
            // 
            this.btnPanRight.Enabled = false;
            this.btnPanRight.Location = new System.Drawing.Point(590, 181);
            this.btnPanRight.Name = "btnPanRight";
            this.btnPanRight.Size = new System.Drawing.Size(58, 36);
            this.btnPanRight.TabIndex = 46;
            this.btnPanRight.Text = "R";
            this.btnPanRight.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 130);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 30;
            this.label1.Text = "Frame Rate";
            // 
            // btnPanTop
            // 
            this.btnPanTop.Enabled = false;
            this.btnPanTop.Location = new System.Drawing.Point(518, 135);
            this.btnPanTop.Name = "btnPanTop";
            this.btnPanTop.Size = new System.Drawing.Size(58, 36);
            this.btnPanTop.TabIndex = 45;
            this.btnPanTop.Text = "T";
            this.btnPanTop.UseVisualStyleBackColor = true;
            // 
            // txtvideobitrate
            // 
            this.txtvideobitrate.Location = new System.Drawing.Point(118, 164);
            this.txtvideobitrate.Name = "txtvideobitrate";
            this.txtvideobitrate.Size = new System.Drawing.Size(73, 20);
            this.txtvideobitrate.TabIndex = 31;
            this.txtvideobitrate.Text = "1000000";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(573, 57);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(166, 13);
            this.label8.TabIndex = 44;
            this.label8.Text = "Press ESC to close the full screen";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 164);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 32;
            this.label2.Text = "Video Bitrate";
            // 
            // btnfullscreen
            // 
            this.btnfullscreen.Enabled = false;
            this.btnfullscreen.Location = new System.Drawing.Point(576, 76);
            this.btnfullscreen.Name = "btnfullscreen";
            this.btnfullscreen.Size = new System.Drawing.Size(122, 38);
            this.btnfullscreen.TabIndex = 43;
            this.btnfullscreen.Text = "Full Screen";
            this.btnfullscreen.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 34;
            this.label4.Text = "Resolution";
            // 
            // btnzoomout
            // 
            this.btnzoomout.Enabled = false;
            this.btnzoomout.Location = new System.Drawing.Point(405, 76);
            this.btnzoomout.Name = "btnzoomout";
            this.btnzoomout.Size = new System.Drawing.Size(130, 39);
            this.btnzoomout.TabIndex = 42;
            this.btnzoomout.Text = "Zoom Out";
            this.btnzoomout.UseVisualStyleBackColor = true;
            // 
            // btnzoomin
            // 
            this.btnzoomin.Enabled = false;
            this.btnzoomin.Location = new System.Drawing.Point(405, 31);
            this.btnzoomin.Name = "btnzoomin";
            this.btnzoomin.Size = new System.Drawing.Size(130, 39);
            this.btnzoomin.TabIndex = 41;
            this.btnzoomin.Text = "Zoom In";
            this.btnzoomin.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 193);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 13);
            this.label5.TabIndex = 35;
            this.label5.Text = "Audio Device";
            // 
            // cboaudiodevice
            // 
            this.cboaudiodevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboaudiodevice.FormattingEnabled = true;
            this.cboaudiodevice.Location = new System.Drawing.Point(118, 190);
            this.cboaudiodevice.Name = "cboaudiodevice";
            this.cboaudiodevice.Size = new System.Drawing.Size(258, 21);
            this.cboaudiodevice.TabIndex = 36;
            this.cboaudiodevice.SelectedIndexChanged += new System.EventHandler(this.cboaudiodevice_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 233);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(98, 13);
            this.label6.TabIndex = 37;
            this.label6.Text = "Audio Sample Rate";
            // 
            // cboaudiosamplerate
            // 
            this.cboaudiosamplerate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboaudiosamplerate.FormattingEnabled = true;
            this.cboaudiosamplerate.Location = new System.Drawing.Point(118, 233);
            this.cboaudiosamplerate.Name = "cboaudiosamplerate";
            this.cboaudiosamplerate.Size = new System.Drawing.Size(258, 21);
            this.cboaudiosamplerate.TabIndex = 38;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(14, 268);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 13);
            this.label7.TabIndex = 39;
            this.label7.Text = "Audio Bitrate";
            // 
            // cboaudiobitrate
            // 
            this.cboaudiobitrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboaudiobitrate.FormattingEnabled = true;
            this.cboaudiobitrate.Location = new System.Drawing.Point(118, 268);
            this.cboaudiobitrate.Name = "cboaudiobitrate";
            this.cboaudiobitrate.Size = new System.Drawing.Size(120, 21);
            this.cboaudiobitrate.TabIndex = 40;
            this.cboaudiobitrate.SelectedIndexChanged += new System.EventHandler(this.cboaudiobitrate_SelectedIndexChanged);
            // 
            // ctl_video
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.navigationFrame1);
            this.Name = "ctl_video";
            this.Size = new System.Drawing.Size(699, 430);
            ((System.ComponentModel.ISupportInitialize)(this.navigationFrame1)).EndInit();
            this.navigationFrame1.ResumeLayout(false);
            this.pageVideo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picCerrar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVideo.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdStop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdPLay.Properties)).EndInit();
            this.pageVideoConf.ResumeLayout(false);
            this.pageVideoConf.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Timer tmr_tiempo_transcurrido;
        private DevExpress.XtraBars.Navigation.NavigationFrame navigationFrame1;
        private DevExpress.XtraBars.Navigation.NavigationPage pageVideo;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraBars.Navigation.NavigationPage pageVideoConf;
        private DevExpress.XtraEditors.PictureEdit cmdStop;
        private DevExpress.XtraEditors.PictureEdit picCerrar;
        private DevExpress.XtraEditors.LabelControl lblSegundos;
        private DevExpress.XtraEditors.PictureEdit cmdPLay;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbovideodevice;
        private System.Windows.Forms.ComboBox cbovideoformat;
        private System.Windows.Forms.Button btnPanBottom;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cboH264profile;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioMP4OutputType;
        private System.Windows.Forms.RadioButton radioWMVOutputType;
        private System.Windows.Forms.Button btnPanLeft;
        private System.Windows.Forms.ComboBox cboframerate;
        private System.Windows.Forms.Button btnPanRight;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnPanTop;
        private System.Windows.Forms.TextBox txtvideobitrate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnfullscreen;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnzoomout;
        private System.Windows.Forms.Button btnzoomin;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboaudiodevice;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cboaudiosamplerate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cboaudiobitrate;
        private DevExpress.XtraEditors.PictureEdit picVideo;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
    }
}
