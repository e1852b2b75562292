// Stand-in for the report renderer Microsoft.Reporting.WinForms (no package serves it here); not the
// real renderer. It has only the members the report forms use and reads no report definition
// (.rdlc): RefreshReport shows the parameters' values and each data source's rows in a grid, then
// raises RenderingComplete.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum ProcessingMode { Local, Remote }

    public delegate void ReportErrorEventHandler(object sender, ReportErrorEventArgs e);

    public delegate void RenderingCompleteEventHandler(object sender, RenderingCompleteEventArgs e);

    public class ReportErrorEventArgs : EventArgs
    {
        public ReportErrorEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; private set; }
    }

    public class RenderingCompleteEventArgs : EventArgs
    {
    }

    /// <summary>一个导出格式</summary>
    public class RenderingExtension
    {
        internal RenderingExtension(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    /// <summary>报表数据源: 名称与数据 (DataTable 等可绑定的对象)</summary>
    public class ReportDataSource
    {
        public ReportDataSource()
        {
        }

        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }

    /// <summary>报表参数: 名称与值</summary>
    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }

        public string Value { get; private set; }
    }

    /// <summary>本地报表: 报表定义的名称、数据源与参数</summary>
    public class LocalReport
    {
        private readonly Collection<ReportDataSource> m_colDataSources = new Collection<ReportDataSource>();
        private readonly List<ReportParameter> m_lstParameters = new List<ReportParameter>();

        public string ReportEmbeddedResource { get; set; }

        public string ReportPath { get; set; }

        public Collection<ReportDataSource> DataSources
        {
            get { return m_colDataSources; }
        }

        /// <summary>已设的参数, 按首次设置的顺序</summary>
        internal IList<ReportParameter> Parameters
        {
            get { return m_lstParameters; }
        }

        /// <summary>设一个参数; 同名的参数取新值</summary>
        public void SetParameters(ReportParameter parameter)
        {
            int i = m_lstParameters.FindIndex(p => p.Name == parameter.Name);
            if (i < 0)
                m_lstParameters.Add(parameter);
            else
                m_lstParameters[i] = parameter;
        }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter parameter in parameters)
                SetParameters(parameter);
        }

        public RenderingExtension[] ListRenderingExtensions()
        {
            // Always returns these three fixed formats, whatever the report; the real LocalReport
            // gets its list from the renderer.
            return new RenderingExtension[] { new RenderingExtension("Excel"), new RenderingExtension("PDF"), new RenderingExtension("Word") };
        }
    }

    /// <summary>
    /// 报表控件: RefreshReport 时上方列出参数值, 下方每个数据源 (同名只取先加的一个, 如同报表定义按名称取数据集) 一个表格
    /// </summary>
    public class ReportViewer : Control
    {
        private readonly LocalReport m_oLocalReport = new LocalReport();

        public event RenderingCompleteEventHandler RenderingComplete;

        public event ReportErrorEventHandler ReportError;

        public LocalReport LocalReport
        {
            get { return m_oLocalReport; }
        }

        /// <summary>
        /// Starts as Local and changes nothing in this stub; in the real viewer the default is
        /// Remote.
        /// </summary>
        public ProcessingMode ProcessingMode { get; set; }

        /// <summary>
        /// These Show flags start false and change nothing on screen in this stub; in the real
        /// viewer they default to true and show or hide its toolbar items and prompts.
        /// </summary>
        public bool ShowBackButton { get; set; }

        public bool ShowContextMenu { get; set; }

        public bool ShowCredentialPrompts { get; set; }

        public bool ShowDocumentMapButton { get; set; }

        public bool ShowFindControls { get; set; }

        public bool ShowParameterPrompts { get; set; }

        public bool ShowRefreshButton { get; set; }

        public bool ShowStopButton { get; set; }

        /// <summary>清空显示 (数据源与参数保留)</summary>
        public void Clear()
        {
            while (Controls.Count > 0)
                Controls[0].Dispose();
        }

        /// <summary>显示参数与各数据源的行, 然后引发 RenderingComplete; 出错时引发 ReportError</summary>
        public void RefreshReport()
        {
            try
            {
                Clear();
                List<string> names = new List<string>();
                foreach (ReportDataSource source in m_oLocalReport.DataSources)
                {
                    if (names.Contains(source.Name))
                        continue;
                    names.Add(source.Name);
                    DataGridView grid = new DataGridView();
                    grid.Name = source.Name;
                    grid.ReadOnly = true;
                    grid.AllowUserToAddRows = false;
                    grid.Dock = DockStyle.Top;
                    grid.Height = 150;
                    grid.DataSource = source.Value;
                    Controls.Add(grid);
                }
                if (names.Count == 1)
                    Controls[0].Dock = DockStyle.Fill;
                StringBuilder text = new StringBuilder();
                foreach (ReportParameter parameter in m_oLocalReport.Parameters)
                    text.AppendFormat("{0}: {1}\r\n", parameter.Name, parameter.Value);
                TextBox parameters = new TextBox();
                parameters.Name = "Parameters";
                parameters.Multiline = true;
                parameters.ReadOnly = true;
                parameters.ScrollBars = ScrollBars.Vertical;
                parameters.Dock = DockStyle.Top;
                parameters.Height = (m_oLocalReport.Parameters.Count + 1) * parameters.Font.Height;
                parameters.Text = text.ToString();
                Controls.Add(parameters);
            }
            catch (Exception ex)
            {
                if (ReportError != null)
                    ReportError(this, new ReportErrorEventArgs(ex));
                return;
            }
            // Raised synchronously, before RefreshReport returns; the real viewer processes the
            // report in the background and raises this event later.
            if (RenderingComplete != null)
                RenderingComplete(this, new RenderingCompleteEventArgs());
        }
    }
}
