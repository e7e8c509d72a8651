using System;
using System.Drawing;
using System.Windows.Forms;

namespace dataGridViewCellPaintTest
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(CreateWindow());
        }

        /// <summary>
        /// A search box above an editable grid whose cells CellPainter draws, highlighting the
        /// box's text.
        /// </summary>
        internal static Form CreateWindow()
        {
            TextBox search = new TextBox();
            search.Dock = DockStyle.Top;
            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            grid.RowTemplate.Height = 60;
            grid.Columns.Add("text", "Text");
            grid.CellPainting += CellPainter.dataGridViewCellPainting;
            search.TextChanged += delegate
            {
                CellPainter.showText(search.Text, Color.Yellow, Color.Red, Color.Black);
                grid.Invalidate();
            };
            Form form = new Form();
            form.Text = "dataGridViewCellPaintTest";
            form.ClientSize = new Size(500, 400);
            form.Controls.Add(grid);
            form.Controls.Add(search);
            return form;
        }
    }
}
