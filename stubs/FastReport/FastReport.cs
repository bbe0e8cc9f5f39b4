// Stand-in for FastReport, which no package registry serves. Report loads and saves a template
// file and keeps the data registered with it; Show and Design open one plain window that lists
// each registered data source in a grid. The real renderer and designer are not rebuilt.
// Beside it, the DevComponents date column that two grids use, as a plain text column.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace FastReport
{
    public class Report : IDisposable
    {
        private readonly List<KeyValuePair<string, IEnumerable>> data = new List<KeyValuePair<string, IEnumerable>>();

        public string FileName { get; private set; }

        public void Load(string path)
        {
            // The template is read only to fail on a missing file; its contents are ignored,
            // whereas FastReport parses the report definition.
            File.ReadAllText(path);
            FileName = path;
        }

        public void Save(string path)
        {
            // Writes a fixed empty report whatever was loaded or registered; FastReport saves the
            // template's actual definition.
            File.WriteAllText(path, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Report/>\r\n");
            FileName = path;
        }

        public void RegisterData(IEnumerable source, string name)
        {
            data.Add(new KeyValuePair<string, IEnumerable>(name, source));
        }

        public void Show()
        {
            ShowData("预览");
        }

        public void Design()
        {
            ShowData("设计");
        }

        private void ShowData(string mode)
        {
            using (Form frm = new Form())
            {
                frm.Text = mode + " - " + Path.GetFileName(FileName);
                frm.Width = 800;
                frm.Height = 600;
                FlowLayoutPanel panel = new FlowLayoutPanel() { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
                foreach (KeyValuePair<string, IEnumerable> source in data)
                {
                    panel.Controls.Add(new Label() { Text = source.Key, AutoSize = true });
                    DataGridView dgv = new DataGridView() { Name = source.Key, Width = 760, Height = 200, ReadOnly = true, AllowUserToAddRows = false };
                    dgv.DataSource = source.Value;
                    panel.Controls.Add(dgv);
                }
                frm.Controls.Add(panel);
                frm.ShowDialog();
            }
        }

        public void Dispose()
        {
            data.Clear();
        }
    }
}

namespace FastReport.DevComponents.DotNetBar
{
    public enum eCornerType { Inherit, Square, Rounded, Diagonal }

    public class ElementStyle
    {
        public System.Drawing.Color BackColor { get; set; }
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }
        public System.Drawing.Color TextColor { get; set; }
    }
}

namespace FastReport.DevComponents.Editors
{
    public enum eHorizontalAlignment { Left, Center, Right }
}

namespace FastReport.DevComponents.DotNetBar.Controls
{
    using FastReport.DevComponents.DotNetBar;

    public class MonthCalendarSettings
    {
        public DateTime[] AnnuallyMarkedDates { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public System.Drawing.Size CalendarDimensions { get; set; }
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public DateTime DisplayMonth { get; set; }
        public DayOfWeek FirstDayOfWeek { get; set; }
        public DateTime[] MarkedDates { get; set; }
        public DateTime[] MonthlyMarkedDates { get; set; }
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
        public DayOfWeek[] WeeklyMarkedDays { get; set; }
    }

    public class DataGridViewDateTimeInputColumn : DataGridViewTextBoxColumn
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public FastReport.DevComponents.Editors.eHorizontalAlignment InputHorizontalAlignment { get; set; }
        public DateTime MaxDate { get; set; }
        public MonthCalendarSettings MonthCalendar { get; } = new MonthCalendarSettings();
        public bool ShowCheckBox { get; set; }
    }
}
