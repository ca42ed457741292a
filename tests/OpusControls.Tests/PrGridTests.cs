using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OpusControls;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OpusControls.Tests
{
    public class PrGridTests
    {
        // Job 1: the grid shows the bound rows (as the browsers bind them) and, with
        // ExtendedVisualStyle, its owner-drawn cells paint.
        [Fact]
        public void ShowsBoundRowsAndPaintsOwnerDrawnCells()
        {
            DataTable t = new DataTable();
            t.Columns.Add("id", typeof(int));
            t.Columns.Add("nev", typeof(string));
            t.Rows.Add(1, "Alma\r\nAkc: 10");
            t.Rows.Add(2, "Körte");

            using (Form f = new Form { Size = new Size(300, 300) })
            {
                prGrid grid = new prGrid { Dock = DockStyle.Fill, ExtendedVisualStyle = true };
                f.Controls.Add(grid);
                BindingSource bs = new BindingSource { DataSource = t };
                grid.DataSource = bs;
                f.Show();
                grid.Rows.Fixed = 0;
                grid.Cols.Fixed = 0;
                grid.Cols["id"].Visible = false;

                List<string> painted = new List<string>();
                grid.OwnerDrawCell += (s, e) =>
                {
                    painted.Add(e.Row + ":" + e.Text);
                    e.Graphics.FillRectangle(Brushes.Red, e.Bounds.Left + 2, e.Bounds.Top + 2, 5, 5);
                };

                using (Bitmap bmp = new Bitmap(grid.Width, grid.Height))
                {
                    grid.DrawToBitmap(bmp, new Rectangle(Point.Empty, grid.Size));
                    Assert.Equal(2, grid.Rows.Count);
                    Assert.Contains("0:Alma\r\nAkc: 10", painted);
                    Assert.Contains("1:Körte", painted);
                    Rectangle cell = grid.GetCellDisplayRectangle(1, 1, false);
                    Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(cell.Left + 4, cell.Top + 4).ToArgb());
                }
            }
        }
    }
}
