using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ToolsLibrary;

namespace SettleInterFacePlugin
{
    partial class FundFlowForm
    {
        private IContainer components;
        private DataGridView dvgFundFlow;
        private LoadingCircle loadingCircle;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var alternatingRowsStyle = new DataGridViewCellStyle();
            var columnHeadersStyle = new DataGridViewCellStyle();
            var defaultCellStyle = new DataGridViewCellStyle();
            var rowHeadersStyle = new DataGridViewCellStyle();
            dvgFundFlow = new DataGridView();
            loadingCircle = new LoadingCircle();
            ((ISupportInitialize)dvgFundFlow).BeginInit();
            SuspendLayout();
            // 
            // dvgFundFlow
            // 
            dvgFundFlow.AllowUserToAddRows = false;
            dvgFundFlow.AllowUserToDeleteRows = false;
            dvgFundFlow.AllowUserToResizeRows = false;
            alternatingRowsStyle.BackColor = Color.White;
            dvgFundFlow.AlternatingRowsDefaultCellStyle = alternatingRowsStyle;
            dvgFundFlow.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.ColumnHeader;
            dvgFundFlow.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dvgFundFlow.BackgroundColor = SystemColors.ButtonHighlight;
            columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnHeadersStyle.BackColor = SystemColors.Control;
            columnHeadersStyle.Font = new Font("宋体", 9F);
            columnHeadersStyle.ForeColor = SystemColors.WindowText;
            columnHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
            dvgFundFlow.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            dvgFundFlow.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("宋体", 9F);
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            dvgFundFlow.DefaultCellStyle = defaultCellStyle;
            dvgFundFlow.Dock = DockStyle.Fill;
            dvgFundFlow.Location = new Point(0, 0);
            dvgFundFlow.Margin = new Padding(4);
            dvgFundFlow.MultiSelect = false;
            dvgFundFlow.Name = "dvgFundFlow";
            dvgFundFlow.ReadOnly = true;
            rowHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeadersStyle.BackColor = SystemColors.Control;
            rowHeadersStyle.Font = new Font("宋体", 9F);
            rowHeadersStyle.ForeColor = SystemColors.WindowText;
            rowHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
            dvgFundFlow.RowHeadersDefaultCellStyle = rowHeadersStyle;
            dvgFundFlow.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dvgFundFlow.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dvgFundFlow.Size = new Size(919, 354);
            dvgFundFlow.TabIndex = 17;
            // 
            // loadingCircle
            // 
            loadingCircle.Active = true;
            loadingCircle.Color = Color.DarkGray;
            loadingCircle.InnerCircleRadius = 5;
            loadingCircle.Location = new Point(376, 133);
            loadingCircle.Name = "loadingCircle";
            loadingCircle.NumberSpoke = 12;
            loadingCircle.OuterCircleRadius = 11;
            loadingCircle.RotationSpeed = 100;
            loadingCircle.Size = new Size(77, 63);
            loadingCircle.SpokeThickness = 2;
            loadingCircle.StylePreset = LoadingCircle.StylePresets.MacOSX;
            loadingCircle.TabIndex = 104;
            loadingCircle.Visible = false;
            // 
            // FundFlowForm
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(919, 354);
            Controls.Add(loadingCircle);
            Controls.Add(dvgFundFlow);
            MaximizeBox = false;
            MaximumSize = new Size(935, 392);
            MinimizeBox = false;
            MinimumSize = new Size(935, 392);
            Name = "FundFlowForm";
            Text = "资金流水详情";
            Load += FundFlowForm_Load;
            FormClosed += FundFlowForm_FormClosed;
            ((ISupportInitialize)dvgFundFlow).EndInit();
            ResumeLayout(false);
        }
    }
}
