using BRITEREX.BaseControlWF;

namespace BRITEREX.Menu.Manage.PositionTextExport
{
    partial class PositionTextExport
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.oPanel1 = new BRITEREX.BaseControlWF.OPanel();
            this.autoExportTime = new BRITEREX.BaseControlWF.OLabelDateTimePicker();
            this.oLabel2 = new BRITEREX.BaseControlWF.OLabel();
            this.btnExport = new BRITEREX.BaseControlWF.OFlatButton();
            this.chkAutoImport = new BRITEREX.BaseControlWF.OCheckBox();
            this.txtFilePath = new BRITEREX.BaseControlWF.OLabelTextBox();
            this.btnOpen = new BRITEREX.BaseControlWF.OFlatButton();
            this.btnSelectPath = new BRITEREX.BaseControlWF.OFlatButton();
            this.oSeparateLabel1 = new BRITEREX.BaseControlWF.OSeparateLabel();
            this.oPanel2 = new BRITEREX.BaseControlWF.OPanel();
            this.linkPath = new BRITEREX.BaseControlWF.OLinkLabel();
            this.oLabelSeparatorLine1 = new BRITEREX.BaseControlWF.OLabelSeparatorLine();
            this.oSeparateLabel2 = new BRITEREX.BaseControlWF.OSeparateLabel();
            this.txtFile = new BRITEREX.BaseControlWF.OMemoEdit();
            this.oPanel1.SuspendLayout();
            this.oPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // oPanel1
            // 
            this.oPanel1.Controls.Add(this.autoExportTime);
            this.oPanel1.Controls.Add(this.oLabel2);
            this.oPanel1.Controls.Add(this.btnExport);
            this.oPanel1.Controls.Add(this.chkAutoImport);
            this.oPanel1.Controls.Add(this.txtFilePath);
            this.oPanel1.Controls.Add(this.btnOpen);
            this.oPanel1.Controls.Add(this.btnSelectPath);
            this.oPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.oPanel1.Location = new System.Drawing.Point(0, 0);
            this.oPanel1.Name = "oPanel1";
            this.oPanel1.Size = new System.Drawing.Size(1004, 45);
            this.oPanel1.TabIndex = 0;
            // 
            // autoExportTime
            // 
            this.autoExportTime.BackColor = System.Drawing.Color.Transparent;
            this.autoExportTime.CustomFormat = "HH:mm:ss";
            this.autoExportTime.Font = new System.Drawing.Font("Arial", 10F);
            this.autoExportTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.autoExportTime.LabelWidth = 0;
            this.autoExportTime.Location = new System.Drawing.Point(599, 9);
            this.autoExportTime.Name = "autoExportTime";
            this.autoExportTime.NullValue = new System.DateTime(2020, 10, 30, 10, 30, 0, 0);
            this.autoExportTime.Radius = 2;
            this.autoExportTime.Size = new System.Drawing.Size(82, 28);
            this.autoExportTime.TabIndex = 8;
            this.autoExportTime.TabStop = false;
            this.autoExportTime.Today = new System.DateTime(2020, 10, 12, 15, 50, 6, 378);
            this.autoExportTime.Value = new System.DateTime(2020, 10, 30, 10, 30, 0, 0);
            // 
            // oLabel2
            // 
            this.oLabel2.Location = new System.Drawing.Point(680, 12);
            this.oLabel2.Name = "oLabel2";
            this.oLabel2.Size = new System.Drawing.Size(167, 23);
            this.oLabel2.TabIndex = 7;
            this.oLabel2.Text = "自动导出一次（菜单打开时）";
            this.oLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnExport
            // 
            this.btnExport.ButtonStyleEx = FlatButtonStyleEx.e_ButtonS;
            this.btnExport.DialogName = null;
            this.btnExport.Font = new System.Drawing.Font("Arial", 10F);
            this.btnExport.Location = new System.Drawing.Point(453, 8);
            this.btnExport.MenuName2 = null;
            this.btnExport.MenuName3 = null;
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 30);
            this.btnExport.TabIndex = 4;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // chkAutoImport
            // 
            this.chkAutoImport.Checked = true;
            this.chkAutoImport.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAutoImport.Location = new System.Drawing.Point(539, 14);
            this.chkAutoImport.Name = "chkAutoImport";
            this.chkAutoImport.Size = new System.Drawing.Size(63, 19);
            this.chkAutoImport.TabIndex = 3;
            this.chkAutoImport.Text = "在每天";
            this.chkAutoImport.UseVisualStyleBackColor = false;
            // 
            // txtFilePath
            // 
            this.txtFilePath.Font = new System.Drawing.Font("Arial", 9F);
            this.txtFilePath.LabelText = "导出路径";
            this.txtFilePath.LabelVisible = false;
            this.txtFilePath.Location = new System.Drawing.Point(142, 9);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new System.Drawing.Size(302, 28);
            this.txtFilePath.TabIndex = 2;
            // 
            // btnOpen
            // 
            this.btnOpen.ButtonStyleEx = FlatButtonStyleEx.e_ButtonQ;
            this.btnOpen.DialogName = null;
            this.btnOpen.Font = new System.Drawing.Font("Arial", 9F);
            this.btnOpen.Location = new System.Drawing.Point(76, 9);
            this.btnOpen.MenuName2 = null;
            this.btnOpen.MenuName3 = null;
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(66, 28);
            this.btnOpen.TabIndex = 1;
            this.btnOpen.Text = "打开目录";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnSelectPath
            // 
            this.btnSelectPath.ButtonStyleEx = FlatButtonStyleEx.e_ButtonQ;
            this.btnSelectPath.DialogName = null;
            this.btnSelectPath.Font = new System.Drawing.Font("Arial", 9F);
            this.btnSelectPath.Location = new System.Drawing.Point(10, 9);
            this.btnSelectPath.MenuName2 = null;
            this.btnSelectPath.MenuName3 = null;
            this.btnSelectPath.Name = "btnSelectPath";
            this.btnSelectPath.Size = new System.Drawing.Size(66, 28);
            this.btnSelectPath.TabIndex = 0;
            this.btnSelectPath.Text = "选择路径";
            this.btnSelectPath.Click += new System.EventHandler(this.btnSelectPath_Click);
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.oSeparateLabel1.Location = new System.Drawing.Point(0, 45);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oSeparateLabel1.SeparateLine3 = OBorderColorStyle.SecondBottomBorder;
            this.oSeparateLabel1.Size = new System.Drawing.Size(1004, 2);
            this.oSeparateLabel1.TabIndex = 2;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // oPanel2
            // 
            this.oPanel2.Controls.Add(this.linkPath);
            this.oPanel2.Controls.Add(this.oLabelSeparatorLine1);
            this.oPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.oPanel2.Location = new System.Drawing.Point(0, 47);
            this.oPanel2.Name = "oPanel2";
            this.oPanel2.Size = new System.Drawing.Size(1004, 30);
            this.oPanel2.TabIndex = 3;
            // 
            // linkPath
            // 
            this.linkPath.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(114)))), ((int)(((byte)(202)))));
            this.linkPath.Font = new System.Drawing.Font("Arial", 9F);
            this.linkPath.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(114)))), ((int)(((byte)(202)))));
            this.linkPath.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(114)))), ((int)(((byte)(202)))));
            this.linkPath.Location = new System.Drawing.Point(101, 1);
            this.linkPath.Name = "linkPath";
            this.linkPath.Size = new System.Drawing.Size(900, 29);
            this.linkPath.TabIndex = 1;
            this.linkPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkPath.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkPath_LinkClicked);
            // 
            // oLabelSeparatorLine1
            // 
            this.oLabelSeparatorLine1.BackColorStyle = OUserControl.UserctrlBackColorEnums.FloatButtonBackColorStyle;
            this.oLabelSeparatorLine1.Font = new System.Drawing.Font("Arial", 9F);
            this.oLabelSeparatorLine1.IsLineVisible = false;
            this.oLabelSeparatorLine1.LabelInterval = 0;
            this.oLabelSeparatorLine1.LabelText = "最新持仓文件";
            this.oLabelSeparatorLine1.LineInterval = 0;
            this.oLabelSeparatorLine1.LineLabelInterval = 0;
            this.oLabelSeparatorLine1.LineSize = new System.Drawing.Size(1, 5);
            this.oLabelSeparatorLine1.LineStyle = LineType.InLine;
            this.oLabelSeparatorLine1.Location = new System.Drawing.Point(10, 8);
            this.oLabelSeparatorLine1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.oLabelSeparatorLine1.MaximumSize = new System.Drawing.Size(1300, 23);
            this.oLabelSeparatorLine1.MinimumSize = new System.Drawing.Size(100, 23);
            this.oLabelSeparatorLine1.Name = "oLabelSeparatorLine1";
            this.oLabelSeparatorLine1.Size = new System.Drawing.Size(100, 23);
            this.oLabelSeparatorLine1.SkinType = SkinType.Default;
            this.oLabelSeparatorLine1.TabIndex = 0;
            this.oLabelSeparatorLine1.TabStop = false;
            // 
            // oSeparateLabel2
            // 
            this.oSeparateLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.oSeparateLabel2.Location = new System.Drawing.Point(0, 77);
            this.oSeparateLabel2.Name = "oSeparateLabel2";
            this.oSeparateLabel2.SeparateLine3 = OBorderColorStyle.SecondBottomBorder;
            this.oSeparateLabel2.Size = new System.Drawing.Size(1004, 2);
            this.oSeparateLabel2.TabIndex = 4;
            this.oSeparateLabel2.UseBorderColorStyle = true;
            // 
            // txtFile
            // 
            this.txtFile.AppearanceFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFile.Location = new System.Drawing.Point(0, 79);
            this.txtFile.MaxLength = 0;
            this.txtFile.Name = "txtFile";
            this.txtFile.ReadOnly = false;
            this.txtFile.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtFile.Size = new System.Drawing.Size(1004, 483);
            this.txtFile.TabIndex = 5;
            this.txtFile.UseBackColor = true;
            this.txtFile.UseFont = false;
            this.txtFile.UseForeColor = true;
            this.txtFile.UseOptimizedRendering = true;
            // 
            // PositionTextExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtFile);
            this.Controls.Add(this.oSeparateLabel2);
            this.Controls.Add(this.oPanel2);
            this.Controls.Add(this.oSeparateLabel1);
            this.Controls.Add(this.oPanel1);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.Name = "PositionTextExport";
            this.Size = new System.Drawing.Size(1004, 562);
            this.oPanel1.ResumeLayout(false);
            this.oPanel1.PerformLayout();
            this.oPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private OPanel oPanel1;
        private OFlatButton btnOpen;
        private OFlatButton btnSelectPath;
        private OLabelTextBox txtFilePath;
        private OCheckBox chkAutoImport;
        private OFlatButton btnExport;
        private OLabel oLabel2;
        private OSeparateLabel oSeparateLabel1;
        private OLabelDateTimePicker autoExportTime;
        private OPanel oPanel2;
        private OSeparateLabel oSeparateLabel2;
        private OLabelSeparatorLine oLabelSeparatorLine1;
        private OLinkLabel linkPath;
        private OMemoEdit txtFile;

    }
}
