using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WallpaperUpdater
{
    partial class FormSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormSettings));
            this.tableLayoutPanelMain = new TableLayoutPanel();
            this.dataGridViewSources = new DataGridView();
            this.buttonSetWallpaper = new Button();
            this.buttonWrite = new Button();
            this.buttonReadIni = new Button();
            this.labelStatus = new Label();
            this.ColumnType = new DataGridViewTextBoxColumn();
            this.ColumnSource = new DataGridViewTextBoxColumn();
            this.ColumnDisplayMode = new DataGridViewTextBoxColumn();
            this.ColumnMagick = new DataGridViewTextBoxColumn();
            this.tableLayoutPanelMain.SuspendLayout();
            ((ISupportInitialize)(this.dataGridViewSources)).BeginInit();
            SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 4;
            this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.dataGridViewSources, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.buttonSetWallpaper, 2, 1);
            this.tableLayoutPanelMain.Controls.Add(this.buttonWrite, 1, 1);
            this.tableLayoutPanelMain.Controls.Add(this.buttonReadIni, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.labelStatus, 3, 1);
            this.tableLayoutPanelMain.Dock = DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 2;
            this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelMain.RowStyles.Add(new RowStyle());
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(712, 279);
            this.tableLayoutPanelMain.TabIndex = 0;
            // 
            // dataGridViewSources
            // 
            this.dataGridViewSources.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewSources.Columns.AddRange(new DataGridViewColumn[] {
            this.ColumnType,
            this.ColumnSource,
            this.ColumnDisplayMode,
            this.ColumnMagick});
            this.tableLayoutPanelMain.SetColumnSpan(this.dataGridViewSources, 4);
            this.dataGridViewSources.Dock = DockStyle.Fill;
            this.dataGridViewSources.Location = new System.Drawing.Point(3, 3);
            this.dataGridViewSources.Name = "dataGridViewSources";
            this.dataGridViewSources.Size = new System.Drawing.Size(706, 244);
            this.dataGridViewSources.TabIndex = 0;
            this.dataGridViewSources.DataError += dataGridViewSources_DataError;
            // 
            // buttonSetWallpaper
            // 
            this.buttonSetWallpaper.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonSetWallpaper.Location = new System.Drawing.Point(165, 253);
            this.buttonSetWallpaper.Name = "buttonSetWallpaper";
            this.buttonSetWallpaper.Size = new System.Drawing.Size(100, 23);
            this.buttonSetWallpaper.TabIndex = 3;
            this.buttonSetWallpaper.Text = "Set Wallpaper";
            this.buttonSetWallpaper.UseVisualStyleBackColor = true;
            this.buttonSetWallpaper.Click += buttonSetWallpaper_Click;
            // 
            // buttonWrite
            // 
            this.buttonWrite.Location = new System.Drawing.Point(84, 253);
            this.buttonWrite.Name = "buttonWrite";
            this.buttonWrite.Size = new System.Drawing.Size(75, 23);
            this.buttonWrite.TabIndex = 2;
            this.buttonWrite.Text = "Write .ini";
            this.buttonWrite.UseVisualStyleBackColor = true;
            this.buttonWrite.Click += buttonWrite_Click;
            // 
            // buttonReadIni
            // 
            this.buttonReadIni.Location = new System.Drawing.Point(3, 253);
            this.buttonReadIni.Name = "buttonReadIni";
            this.buttonReadIni.Size = new System.Drawing.Size(75, 23);
            this.buttonReadIni.TabIndex = 1;
            this.buttonReadIni.Text = "Read .ini";
            this.buttonReadIni.UseVisualStyleBackColor = true;
            this.buttonReadIni.Click += buttonReadIni_Click;
            // 
            // labelStatus
            // 
            this.labelStatus.Anchor = AnchorStyles.Left;
            this.labelStatus.AutoSize = true;
            this.labelStatus.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(254)));
            this.labelStatus.ForeColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelStatus.Location = new System.Drawing.Point(277, 258);
            this.labelStatus.Margin = new Padding(9, 0, 3, 0);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(0, 13);
            this.labelStatus.TabIndex = 4;
            // 
            // ColumnType
            // 
            this.ColumnType.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ColumnType.DataPropertyName = "SourceType";
            this.ColumnType.HeaderText = "Type";
            this.ColumnType.MaxInputLength = 10;
            this.ColumnType.MinimumWidth = 100;
            this.ColumnType.Name = "ColumnType";
            this.ColumnType.Resizable = DataGridViewTriState.True;
            this.ColumnType.Visible = false;
            // 
            // ColumnSource
            // 
            this.ColumnSource.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnSource.DataPropertyName = "UrlPattern";
            this.ColumnSource.FillWeight = 60F;
            this.ColumnSource.HeaderText = "URL";
            this.ColumnSource.MaxInputLength = 2048;
            this.ColumnSource.MinimumWidth = 100;
            this.ColumnSource.Name = "ColumnSource";
            // 
            // ColumnDisplayMode
            // 
            this.ColumnDisplayMode.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ColumnDisplayMode.DataPropertyName = "DisplayStyle";
            this.ColumnDisplayMode.HeaderText = "Display Style";
            this.ColumnDisplayMode.MinimumWidth = 120;
            this.ColumnDisplayMode.Name = "ColumnDisplayMode";
            this.ColumnDisplayMode.Width = 120;
            // 
            // ColumnMagick
            // 
            this.ColumnMagick.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnMagick.DataPropertyName = "ImageMagick";
            this.ColumnMagick.FillWeight = 40F;
            this.ColumnMagick.HeaderText = "ImageMagick";
            this.ColumnMagick.MinimumWidth = 100;
            this.ColumnMagick.Name = "ColumnMagick";
            // 
            // FormSettings
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(712, 279);
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 200);
            Name = "FormSettings";
            Text = "Wallpaper Updater";
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            ((ISupportInitialize)(this.dataGridViewSources)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private TableLayoutPanel tableLayoutPanelMain;
        private Button buttonSetWallpaper;
        private DataGridView dataGridViewSources;
        private Button buttonWrite;
        private Button buttonReadIni;
        private Label labelStatus;
        private DataGridViewTextBoxColumn ColumnType;
        private DataGridViewTextBoxColumn ColumnSource;
        private DataGridViewTextBoxColumn ColumnDisplayMode;
        private DataGridViewTextBoxColumn ColumnMagick;
    }
}
