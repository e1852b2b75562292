namespace MessagePlugin
{
    partial class Bulletin_EditForm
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.p_main = new System.Windows.Forms.Panel();
            this.lb_SendTime = new System.Windows.Forms.Label();
            this.lb_SendTimeValue = new System.Windows.Forms.Label();
            this.lb_BulletinContent = new System.Windows.Forms.Label();
            this.lb_Publish = new System.Windows.Forms.Label();
            this.lb_TitleValue = new System.Windows.Forms.Label();
            this.lb_PublisnValue = new System.Windows.Forms.Label();
            this.lb_Title = new System.Windows.Forms.Label();
            this.lb_ExpiryTime = new System.Windows.Forms.Label();
            this.lb_ExpiryTimeValue = new System.Windows.Forms.Label();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.tb_BulletinTime = new System.Windows.Forms.TextBox();
            this.timer_show = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.loadingCircle1 = new ToolsLibrary.LoadingCircle();
            this.p_main.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // p_main
            // 
            this.p_main.BackColor = System.Drawing.SystemColors.Control;
            this.p_main.Controls.Add(this.lb_SendTime);
            this.p_main.Controls.Add(this.lb_SendTimeValue);
            this.p_main.Controls.Add(this.lb_BulletinContent);
            this.p_main.Controls.Add(this.lb_Publish);
            this.p_main.Controls.Add(this.lb_TitleValue);
            this.p_main.Controls.Add(this.lb_PublisnValue);
            this.p_main.Controls.Add(this.lb_Title);
            this.p_main.Controls.Add(this.lb_ExpiryTime);
            this.p_main.Controls.Add(this.lb_ExpiryTimeValue);
            this.p_main.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_main.Location = new System.Drawing.Point(0, 0);
            this.p_main.Name = "p_main";
            this.p_main.Size = new System.Drawing.Size(691, 192);
            this.p_main.TabIndex = 11;
            // 
            // lb_SendTime
            // 
            this.lb_SendTime.AutoSize = true;
            this.lb_SendTime.Location = new System.Drawing.Point(18, 45);
            this.lb_SendTime.Name = "lb_SendTime";
            this.lb_SendTime.Size = new System.Drawing.Size(65, 12);
            this.lb_SendTime.TabIndex = 0;
            this.lb_SendTime.Text = "发送时间：";
            // 
            // lb_SendTimeValue
            // 
            this.lb_SendTimeValue.Location = new System.Drawing.Point(89, 45);
            this.lb_SendTimeValue.Name = "lb_SendTimeValue";
            this.lb_SendTimeValue.Size = new System.Drawing.Size(484, 12);
            this.lb_SendTimeValue.TabIndex = 1;
            // 
            // lb_BulletinContent
            // 
            this.lb_BulletinContent.AutoSize = true;
            this.lb_BulletinContent.Location = new System.Drawing.Point(18, 156);
            this.lb_BulletinContent.Name = "lb_BulletinContent";
            this.lb_BulletinContent.Size = new System.Drawing.Size(65, 12);
            this.lb_BulletinContent.TabIndex = 8;
            this.lb_BulletinContent.Text = "公告内容：";
            // 
            // lb_Publish
            // 
            this.lb_Publish.AutoSize = true;
            this.lb_Publish.Location = new System.Drawing.Point(18, 8);
            this.lb_Publish.Name = "lb_Publish";
            this.lb_Publish.Size = new System.Drawing.Size(65, 12);
            this.lb_Publish.TabIndex = 2;
            this.lb_Publish.Text = "发布机构：";
            // 
            // lb_TitleValue
            // 
            this.lb_TitleValue.Location = new System.Drawing.Point(89, 119);
            this.lb_TitleValue.Name = "lb_TitleValue";
            this.lb_TitleValue.Size = new System.Drawing.Size(484, 26);
            this.lb_TitleValue.TabIndex = 7;
            // 
            // lb_PublisnValue
            // 
            this.lb_PublisnValue.Location = new System.Drawing.Point(89, 8);
            this.lb_PublisnValue.Name = "lb_PublisnValue";
            this.lb_PublisnValue.Size = new System.Drawing.Size(484, 26);
            this.lb_PublisnValue.TabIndex = 3;
            // 
            // lb_Title
            // 
            this.lb_Title.AutoSize = true;
            this.lb_Title.Location = new System.Drawing.Point(18, 119);
            this.lb_Title.Name = "lb_Title";
            this.lb_Title.Size = new System.Drawing.Size(65, 12);
            this.lb_Title.TabIndex = 6;
            this.lb_Title.Text = "公告主题：";
            // 
            // lb_ExpiryTime
            // 
            this.lb_ExpiryTime.AutoSize = true;
            this.lb_ExpiryTime.Location = new System.Drawing.Point(18, 82);
            this.lb_ExpiryTime.Name = "lb_ExpiryTime";
            this.lb_ExpiryTime.Size = new System.Drawing.Size(65, 12);
            this.lb_ExpiryTime.TabIndex = 4;
            this.lb_ExpiryTime.Text = "失效时间：";
            // 
            // lb_ExpiryTimeValue
            // 
            this.lb_ExpiryTimeValue.Location = new System.Drawing.Point(89, 82);
            this.lb_ExpiryTimeValue.Name = "lb_ExpiryTimeValue";
            this.lb_ExpiryTimeValue.Size = new System.Drawing.Size(484, 12);
            this.lb_ExpiryTimeValue.TabIndex = 5;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(691, 308);
            this.webBrowser1.TabIndex = 10;
            this.webBrowser1.Visible = false;
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            // 
            // tb_BulletinTime
            // 
            this.tb_BulletinTime.BackColor = System.Drawing.Color.White;
            this.tb_BulletinTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_BulletinTime.Location = new System.Drawing.Point(0, 0);
            this.tb_BulletinTime.Multiline = true;
            this.tb_BulletinTime.Name = "tb_BulletinTime";
            this.tb_BulletinTime.ReadOnly = true;
            this.tb_BulletinTime.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_BulletinTime.Size = new System.Drawing.Size(691, 308);
            this.tb_BulletinTime.TabIndex = 9;
            // 
            // timer_show
            // 
            this.timer_show.Tick += new System.EventHandler(this.timer_show_Tick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.loadingCircle1);
            this.panel1.Controls.Add(this.webBrowser1);
            this.panel1.Controls.Add(this.tb_BulletinTime);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 192);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(691, 308);
            this.panel1.TabIndex = 12;
            // 
            // loadingCircle1
            // 
            this.loadingCircle1.Active = true;
            this.loadingCircle1.Color = System.Drawing.Color.DarkGray;
            this.loadingCircle1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.loadingCircle1.InnerCircleRadius = 5;
            this.loadingCircle1.Location = new System.Drawing.Point(0, 0);
            this.loadingCircle1.Name = "loadingCircle1";
            this.loadingCircle1.NumberSpoke = 12;
            this.loadingCircle1.OuterCircleRadius = 11;
            this.loadingCircle1.RotationSpeed = 100;
            this.loadingCircle1.Size = new System.Drawing.Size(691, 308);
            this.loadingCircle1.SpokeThickness = 2;
            this.loadingCircle1.StylePreset = ToolsLibrary.LoadingCircle.StylePresets.MacOSX;
            this.loadingCircle1.TabIndex = 9;
            // 
            // Bulletin_EditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(691, 500);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.p_main);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(16, 423);
            this.Name = "Bulletin_EditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "公告查看";
            this.Load += new System.EventHandler(this.Bulletin_EditForm_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Bulletin_EditForm_KeyPress);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Bulletin_EditForm_FormClosing);
            this.p_main.ResumeLayout(false);
            this.p_main.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel p_main;
        private System.Windows.Forms.Label lb_SendTime;
        private System.Windows.Forms.TextBox tb_BulletinTime;
        private System.Windows.Forms.Label lb_SendTimeValue;
        private System.Windows.Forms.Label lb_BulletinContent;
        private System.Windows.Forms.Label lb_Publish;
        private System.Windows.Forms.Label lb_TitleValue;
        private System.Windows.Forms.Label lb_PublisnValue;
        private System.Windows.Forms.Label lb_Title;
        private System.Windows.Forms.Label lb_ExpiryTime;
        private System.Windows.Forms.Label lb_ExpiryTimeValue;
        private System.Windows.Forms.Timer timer_show;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.Panel panel1;
        private ToolsLibrary.LoadingCircle loadingCircle1;
    }
}
